/*
 * Business-layer wrapper for wap2_games_happyTen_bet records. Each public method passes its
 * arguments unchanged to a data-access object built in the constructor and returns whatever that
 * object returns. It adds no checks or conversions of its own, so filter strings such as strWhere
 * reach the data layer exactly as the caller wrote them.
 */
using System.Data;
using System.Collections.Generic;
using BralaRia.ClassManager.Model;
namespace BralaRia.ClassManager.BLL
{
    /// <summary>
    /// wap2_games_happyTen_bet
    /// </summary>
    public class wap2_games_happyTen_bet_BLL
    {
        /// <summary>
        /// This field is static, so every instance of the class shares it. It holds the name given
        /// to whichever instance was constructed most recently.
        /// </summary>
        private static string _InstanceName = "";
        /// <summary>
        /// Created once per instance in the constructor. Every method below delegates to it.
        /// </summary>
        private readonly BralaRia.ClassManager.DAL.wap2_games_happyTen_bet_DAL dal;
        public wap2_games_happyTen_bet_BLL(string InstanceName)
        {
            _InstanceName = InstanceName;
            dal = new BralaRia.ClassManager.DAL.wap2_games_happyTen_bet_DAL(InstanceName);
        }

        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(wap2_games_happyTen_bet_Model model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(wap2_games_happyTen_bet_Model model)
        {
            dal.Update(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(long siteid, long id)
        {

            // Both the site id and the record id are handed to the data layer to pick the row to
            // delete.
            dal.Delete(siteid, id);
        }
        /// <summary>
        /// The total comes back as a long, unlike GetListCount's int. The value is computed
        /// entirely by the data layer.
        /// </summary>
        public long GetListCount_Money(string strWhere)
        {
            return dal.GetListCount_Money(strWhere);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public wap2_games_happyTen_bet_Model GetModel(long siteid, long id)
        {
            return dal.GetModel(siteid, id);
        }

        /// <summary>
        /// 获得记录列表
        /// </summary>
        public int GetListCount(string strWhere)
        {
            return dal.GetListCount(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            return dal.GetList(Top, strWhere, filedOrder);
        }
        /// <summary>
        /// 获得所有数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Calls this class's GetList(string) with an empty filter instead of calling the data
            // layer directly, so any change to that overload also changes this one.
            return GetList("");
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, int OrderType, string strWhere)
        {
            return dal.GetList(PageSize, PageIndex, OrderType, strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
        {
            return dal.GetList(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<wap2_games_happyTen_bet_Model> GetListVo_ALL(string strWhere)
        {
            return dal.GetListVo_ALL(strWhere);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<wap2_games_happyTen_bet_Model> GetListVo_Win(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            // Takes the same arguments as GetListVo below but calls the data layer's separate
            // GetListVo_Win method.
            return dal.GetListVo_Win(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            return dal.GetListVo(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }
        #endregion  BasicMethod
    }
}
