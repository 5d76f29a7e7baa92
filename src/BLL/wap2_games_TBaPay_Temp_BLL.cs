/*
 * Business-layer wrapper over wap2_games_TBaPay_Temp_DAL in which each public method passes its
 * arguments straight to the DAL and returns what it gives back. The DAL is created in the
 * constructor from the supplied instance name and reused for every call on this object. GetAllList
 * routes through this class's own GetList with an empty filter. Besides the id-based GetModel, a
 * second GetModel overload looks a single record up by a filter string.
 */
using BralaRia.ClassManager.DAL;
using BralaRia.ClassManager.Model;
using System.Data;

namespace BralaRia.ClassManager.BLL
{
    /// <summary>
    /// wap2_games_TBaPay_Temp_BLL
    /// </summary>
    public class wap2_games_TBaPay_Temp_BLL
    {
        /// <summary>
        /// Built once per BLL object in the constructor; all methods delegate to this instance.
        /// </summary>
        private readonly wap2_games_TBaPay_Temp_DAL dal;
        public wap2_games_TBaPay_Temp_BLL(string InstanceName)
        {
            // Because _InstanceName is static, constructing another BLL replaces the value seen by
            // all existing instances.
            _InstanceName = InstanceName;
            dal = new wap2_games_TBaPay_Temp_DAL(InstanceName);
        }

        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BralaRia.ClassManager.Model.wap2_games_TBaPay_Temp_Model model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(BralaRia.ClassManager.Model.wap2_games_TBaPay_Temp_Model model)
        {
            dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(long id)
        {
            dal.Delete(id);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_TBaPay_Temp_Model GetModel(long id)
        {
            return dal.GetModel(id);
        }

        /// <summary>
        /// 获得数据列表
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
            // Top, strWhere and filedOrder are forwarded unchanged; the DAL decides how a zero Top
            // or empty strings are treated.
            return dal.GetList(Top, strWhere, filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Calls the single-filter GetList overload with an empty string instead of going to
            // the DAL directly.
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
        /// 得到一个对象实体
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_TBaPay_Temp_Model GetModel(string strWhere)
        {
            // Same return type as GetModel(long) but selected by a filter string; which row comes
            // back when several match is decided by the DAL.
            return dal.GetModel(strWhere);
        }
        #endregion  BasicMethod

        /// <summary>
        /// Static default of an empty string, replaced by the constructor on every construction.
        /// </summary>
        private static string _InstanceName = "";
    }
}
