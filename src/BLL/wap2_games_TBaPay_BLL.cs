/*
 * Business-layer wrapper whose public methods each forward their arguments unchanged to a
 * wap2_games_TBaPay_DAL and return its result, with no validation, caching or reshaping of their
 * own. The constructor builds that DAL from the instance name it is given, so every call made
 * through one BLL object reaches the same DAL object. GetAllList is the only method that goes
 * through another method of this class: it calls the single-filter GetList with an empty filter
 * string. Filter, field-name and paging arguments reach the DAL as given, so their format rules
 * are the DAL's.
 */
using BralaRia.ClassManager.DAL;
using BralaRia.ClassManager.Model;
using System.Collections.Generic;
using System.Data;

namespace BralaRia.ClassManager.BLL
{
    /// <summary>
    /// wap2_games_TBaPay_BLL
    /// </summary>
    public class wap2_games_TBaPay_BLL
    {
        /// <summary>
        /// Created once in the constructor and kept for the life of this object; every method below
        /// delegates to it.
        /// </summary>
        private readonly wap2_games_TBaPay_DAL dal;
        public wap2_games_TBaPay_BLL(string InstanceName)
        {
            // _InstanceName is static, so this assignment replaces the value for every instance of
            // the class, not just this one.
            _InstanceName = InstanceName;
            dal = new wap2_games_TBaPay_DAL(InstanceName);
        }

        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BralaRia.ClassManager.Model.wap2_games_TBaPay_Model model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(BralaRia.ClassManager.Model.wap2_games_TBaPay_Model model)
        {
            dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(long ID)
        {
            dal.Delete(ID);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_TBaPay_Model GetModel(long ID)
        {
            return dal.GetModel(ID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public int GetListCount(string strWhere)
        {
            return dal.GetListCount(strWhere);
        }
         /// <summary>
         /// Returns a long, unlike GetListCount's int, and passes strWhere straight through to the
         /// DAL method of the same name.
         /// </summary>
         public long GetListCount_Money(string strWhere)
        {
            return dal.GetListCount_Money(strWhere);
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
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Reuses the single-filter GetList overload with an empty string rather than making a
            // separate DAL call.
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
            // The show-field and order-field names and TotalCount are handed on in the same order
            // they arrive.
            return dal.GetList(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }
        #endregion  BasicMethod

        #region  ExtensionMethod

        /// <summary>
        /// 总代理查看  自由赛
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap2_games_TBaPay_Model> GetListType7_countVo(long siteid, long id)
        {
            // Takes a site id and a record id rather than a filter string, and returns typed
            // models instead of a DataSet.
            return dal.GetListType7_countVo(siteid, id);
        }

        /// <summary>
        /// 后台查看投注
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap2_games_TBaPay_Model> GetList_adminView_Bet_Vo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            // Page arguments are long here, unlike the int-based GetList overloads, and the rows
            // come back as a List of models.
            return dal.GetList_adminView_Bet_Vo(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }
        /// <summary>
        /// 后台查看投注
        /// </summary>
        public int GetList_adminView_Bet_Vo_Count(string strWhere)
        {
            // Takes only the filter string, without paging arguments, and returns the DAL's int
            // count.
            return dal.GetList_adminView_Bet_Vo_Count(strWhere);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap2_games_TBaPay_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            return dal.GetListVo(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }

        /// <summary>
        /// 按条件获取数据列表
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap2_games_TBaPay_Model> GetListVo(string strWhere)
        {
            // Overload without paging: returns as a List whatever models the DAL finds for
            // strWhere.
            return dal.GetListVo(strWhere);
        }


        #endregion  ExtensionMethod

        /// <summary>
        /// Static and initialised to an empty string; each constructor call overwrites it with the
        /// latest instance name.
        /// </summary>
        private static string _InstanceName = "";

    }
}
