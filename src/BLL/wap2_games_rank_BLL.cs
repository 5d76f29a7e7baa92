/*
 * Gives each table instance a business-layer object that forwards every call to a
 * wap2_games_rank_DAL built from the same instance name. The constructor must run first because it
 * creates the DAL that all the methods use. No method checks, caches or changes its arguments or
 * results, so filters, paging values and ordering strings reach the data layer exactly as the
 * caller passes them. Results come back as typed model lists, single models or DataSet tables,
 * depending on the overload.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BralaRia.ClassManager.Model;
using BralaRia.ClassManager.DAL;
namespace BralaRia.ClassManager.BLL
{
	/// <summary>
	/// wap2_games_rank_DAL
	/// </summary>
    public class wap2_games_rank_BLL
    {
        /// <summary>
        /// Readonly, so only the constructor sets it, and each instance talks to one DAL for its
        /// whole life.
        /// </summary>
        private readonly wap2_games_rank_DAL dal = null;
        /// <summary>
        /// Static, so one value is shared by every instance of this class, and each constructor
        /// call overwrites it with its own argument.
        /// </summary>
        private static string _InstanceName = "";
        public wap2_games_rank_BLL(string InstanceName)
        {
            _InstanceName = InstanceName;
            dal = new wap2_games_rank_DAL(InstanceName);
        }


        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BralaRia.ClassManager.Model.wap2_games_rank_Model model)
        {
            // Returns whatever int the DAL reports for the insert; this layer does not interpret
            // it.
            return dal.Add(model);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap2_games_rank_Model> GetListVo(string strWhere, int Top)
        {
            // The filter comes first and the row limit second, which is the reverse of
            // GetList(Top, strWhere, filedOrder).
            return dal.GetListVo(strWhere,Top);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(BralaRia.ClassManager.Model.wap2_games_rank_Model model)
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
        public BralaRia.ClassManager.Model.wap2_games_rank_Model GetModel(long id)
        {

            return dal.GetModel(id);
        }

        /// <summary>
        /// 获得数据总行数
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
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Delegates to the one-argument GetList with an empty filter, so it behaves exactly as
            // that overload does for an empty string.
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
        /// 得到一个对象实体2
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_rank_Model GetModel(string sql)
        {

            return dal.GetModel(sql);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap2_games_rank_Model> GetListVo(Int64 PageSize, Int64 PageIndex, string strWhere, string ShowFldName, string OrderfldName, Int64 TotalCount, int OrderType)
        {
            // Does the same paging as the seven-argument GetList, but takes Int64 size, index and
            // total and returns typed models instead of a DataSet.
            return dal.GetListVo(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }


        #endregion  BasicMethod
    }
}
