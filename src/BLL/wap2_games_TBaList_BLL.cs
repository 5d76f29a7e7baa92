/*
 * Forwards each call for the wap2_games_TBaList records unchanged to a single
 * DAL.wap2_games_TBaList_DAL, which the constructor creates for the named database instance. No
 * method checks, changes or caches arguments or results. GetAllList is the only method that does
 * more than forward: it calls this class's own GetList with an empty condition. Callers must
 * therefore build the condition strings (without the where keyword), the column lists and the
 * paging arguments exactly as the DAL expects them. The constructor is the only place dal is
 * assigned, so every method relies on it having run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BralaRia.ClassManager.DAL;

namespace BralaRia.ClassManager.BLL
{
    /// <summary>
    ///业务逻辑类wap2_games_TBaList_BLL 的摘要说明
	/// </summary>
    public class wap2_games_TBaList_BLL
	{
		/// <summary>
		/// Readonly, so each BLL object stays bound to the database instance it was constructed
		/// with. This holds even when other objects are created later with different names.
		/// </summary>
		private readonly DAL.wap2_games_TBaList_DAL dal;


        #region 构造函数
        /// <summary>
        /// 初始化连接数据库
        /// <param name="InstanceName">数据库实例名</param>
        /// </summary>
        private static string _InstanceName = "";
        public wap2_games_TBaList_BLL(string InstanceName)
        {
            // _InstanceName is static and shared by all objects of this class, so it holds the
            // name from whichever object was constructed last. The dal created on the next line
            // keeps this object's own name.
            _InstanceName = InstanceName;
            dal = new DAL.wap2_games_TBaList_DAL(InstanceName);
        }
        #endregion
		
		#region  BasicMethod


		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add(Model.wap2_games_TBaList_Model model)
		{
			// Returns the integer produced by the DAL's Add without interpreting it.
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void Update(Model.wap2_games_TBaList_Model model)
		{
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public void Delete(Int64 ID)
		{
			
			// The record is addressed only by its Int64 ID, and the DAL decides what happens when
			// no record has that ID.
			dal.Delete(ID);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.wap2_games_TBaList_Model GetModel(Int64 ID)
        {
            // Any null or empty result from the DAL reaches the caller as is.
            return dal.GetModel(ID);
        }

		#endregion  BasicMethod
		#region  ExtensionMethod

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
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strWhere,filedOrder);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Reuses the one-argument GetList, passing an empty condition, so the DAL alone
            // decides which rows an empty condition selects.
            return GetList("");
        }


        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, int OrderType, string strWhere)
        {
            // The four-argument paging overload takes OrderType before strWhere, unlike the
            // seven-argument overload below. Swapping the two overloads' argument orders will not
            // compile, because the types differ.
            return dal.GetList(PageSize, PageIndex, OrderType, strWhere);
        }

        /// <summary>
        /// 获得高速分页数据
        /// </summary>
        /// <param name="PageSize">每页大小</param>
        /// <param name="PageIndex">当前页</param>
        /// <param name="strWhere">查询条件(注意: 不要加where)</param>
        /// <param name="ShowFldName">需要返回的列</param>
        /// <param name="OrderfldName">排序的列名,多个字段时用逗号分割</param>
        /// <param name="TotalCount">总记录数，若设为0，则重新计算记录总数</param>
        /// <param name="OrderType">设置排序类型, 非 0 值则降序</param>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
        {
            return dal.GetList(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }
        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        public List<Model.wap2_games_TBaList_Model> GetListVo(Int64 PageSize, Int64 PageIndex, string strWhere, string ShowFldName, string OrderfldName, Int64 TotalCount, int OrderType)
        {
            // The paging arguments are Int64 here and are handed to the DAL unchanged. Any
            // narrowing happens there.
            return dal.GetListVo(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }
        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        public List<Model.wap2_games_TBaList_Model> GetListVo_Big_Class(Int64 PageSize, Int64 PageIndex, string strWhere, string ShowFldName, string OrderfldName, Int64 TotalCount, int OrderType)
        {
            return dal.GetListVo_Big_Class(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }

        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        public List<Model.wap2_games_TBaList_Model> GetListVo_Big_Class_ALL(Int64 PageSize, Int64 PageIndex, string strWhere, string ShowFldName, string OrderfldName, Int64 TotalCount, int OrderType)
        {
            return dal.GetListVo_Big_Class_ALL(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }
        /// <summary>
        /// Takes only the condition string and forwards it to the DAL's count method of the same
        /// name.
        /// </summary>
        public int GetListCount_Big_Class_ALL(string strWhere)
        {
            return dal.GetListCount_Big_Class_ALL(strWhere);
        }
        public int GetListCount_Big_Class(string strWhere)
        {
            return dal.GetListCount_Big_Class(strWhere);
        }
		#endregion  ExtensionMethod
	}
}
