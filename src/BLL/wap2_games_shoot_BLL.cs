/*
 * Wraps the shoot table in a thin business layer: each method passes its arguments straight to a
 * wap2_games_shoot_DAL created in the constructor and returns that call's result unchanged. Reads
 * come in three shapes: a single model fetched by id or by a SQL string, DataSet tables that are
 * filtered, limited or paged, and a paged list of typed models.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BralaRia.ClassManager.Model;
using BralaRia.ClassManager.DAL;
namespace BralaRia.ClassManager.BLL
{
	/// <summary>
	/// wap2_games_shoot_DAL
	/// </summary>
    public class wap2_games_shoot_BLL
    {
        /// <summary>
        /// Set once in the constructor from the instance name; every method below goes through this
        /// one object.
        /// </summary>
        private readonly wap2_games_shoot_DAL dal = null;
        /// <summary>
        /// Shared by all instances because it is static, so the most recently constructed wrapper
        /// decides its value.
        /// </summary>
        private static string _InstanceName = "";
        public wap2_games_shoot_BLL(string InstanceName)
        {
            _InstanceName = InstanceName;
            dal = new wap2_games_shoot_DAL(InstanceName);
        }


        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BralaRia.ClassManager.Model.wap2_games_shoot_Model model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(BralaRia.ClassManager.Model.wap2_games_shoot_Model model)
        {
            dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(long id)
        {

            // This layer does not check that the row exists; the outcome is whatever the DAL does
            // for this id.
            dal.Delete(id);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_shoot_Model GetModel(long id)
        {

            return dal.GetModel(id);
        }
        /// <summary>
        /// 得到一个对象实体2
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_shoot_Model GetModel(string sql)
        {

            // The string goes to the DAL unchanged; this layer adds nothing to it and checks
            // nothing in it.
            return dal.GetModel(sql);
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
            // Same as GetList(""): the empty filter is forwarded as the only argument.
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
            // The caller supplies TotalCount; this layer does not compute it. GetListCount gives a
            // row total for a filter.
            return dal.GetList(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap2_games_shoot_Model> GetListVo(Int64 PageSize, Int64 PageIndex, string strWhere, string ShowFldName, string OrderfldName, Int64 TotalCount, int OrderType)
        {
            return dal.GetListVo(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }

        #endregion  BasicMethod
    }
}
