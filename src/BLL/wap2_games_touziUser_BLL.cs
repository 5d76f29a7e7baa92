/*
 * Forwards create, read, update, delete, count and paging calls for the touziUser table to a
 * wap2_games_touziUser_DAL bound to the constructor's instance name, and returns each result
 * unchanged. Besides the row count, it also exposes a separate money total as a long.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BralaRia.ClassManager.Model;
using BralaRia.ClassManager.DAL;
namespace BralaRia.ClassManager.BLL
{
	/// <summary>
	/// wap2_games_touziUser_DAL
	/// </summary>
	public class wap2_games_touziUser_BLL
	{
		/// <summary>
		/// Readonly and set once by the constructor, so every call on one wrapper reaches the same
		/// data-access object.
		/// </summary>
		private readonly wap2_games_touziUser_DAL dal=null;
        /// <summary>
        /// Static field that every constructor writes, so all wrappers see the most recent instance
        /// name.
        /// </summary>
        private static string _InstanceName = "";
        public wap2_games_touziUser_BLL(string InstanceName)
		{
            _InstanceName = InstanceName;
            dal = new wap2_games_touziUser_DAL(InstanceName);
		}


        public long GetListCount_Money(string strWhere)
        {
            // Returns a long, unlike the int from GetListCount, and passes the DAL's value on
            // without narrowing it.
            return dal.GetListCount_Money(strWhere);
        }
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BralaRia.ClassManager.Model.wap2_games_touziUser_Model model)
		{
			return dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BralaRia.ClassManager.Model.wap2_games_touziUser_Model model)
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
		public BralaRia.ClassManager.Model.wap2_games_touziUser_Model GetModel(long id)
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
			// Calls the one-argument GetList with an empty filter string.
			return GetList("");
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(int PageSize,int PageIndex,int OrderType,string strWhere)
		{
			return dal.GetList(PageSize,PageIndex,OrderType,strWhere);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(int PageSize,int PageIndex,string strWhere,string ShowFldName,string OrderfldName,int TotalCount,int OrderType)
		{
            return dal.GetList(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
		}

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap2_games_touziUser_Model> GetListVo(Int64 PageSize, Int64 PageIndex, string strWhere, string ShowFldName, string OrderfldName, Int64 TotalCount, int OrderType)
        {
            // Passes the Int64 paging values straight to the DAL and returns a list of models
            // rather than a DataSet.
            return dal.GetListVo(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }

		#endregion  BasicMethod
	}
}
