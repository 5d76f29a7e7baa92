/*
 * Passes every call straight to a wap_clan_list_DAL built in the constructor, so the data layer
 * decides all SQL, filtering and paging. This class adds no checks, conversion or caching of its
 * own. Callers must construct it with an instance name before calling anything. Filter, order and
 * field-name strings reach the DAL exactly as given.
 */
using System;
using System.Data;
using BralaRia.ClassManager.DAL;
using System.Collections.Generic; //Please add references
namespace BralaRia.ClassManager.BLL
{
	public class wap_clan_list_BLL
	{
		/// <summary>
		/// Built once from the constructor's instance name and used by every method below; being
		/// readonly, it cannot be replaced after construction.
		/// </summary>
		private readonly BralaRia.ClassManager.DAL.wap_clan_list_DAL dal;
        /// <summary>
        /// Static, so all instances share this one value, and each new instance overwrites it with
        /// its own name.
        /// </summary>
        private static string _InstanceName = "";
        public wap_clan_list_BLL(string InstanceName)
        {
            _InstanceName = InstanceName;
            dal = new wap_clan_list_DAL(InstanceName);
        }

		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(BralaRia.ClassManager.Model.wap_clan_list_Model model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 根据条件得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap_clan_list_Model GetModel(string strWhere)
		{
			return dal.GetModel(strWhere);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BralaRia.ClassManager.Model.wap_clan_list_Model model)
		{
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			dal.Delete(id);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap_clan_list_Model GetModel(int id)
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
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Same as calling GetList with an empty filter string; what an empty filter returns is
			// decided by the DAL.
			return GetList("");
		}

		/// <summary>
		/// 分页获取数据列表 --高效分页存贮过程(应在数据库执行UP–PageView.sql脚本)
		/// </summary>
		public DataSet GetList(int PageSize,int PageIndex,int OrderType, string strWhere)
		{
			// PageSize, PageIndex and OrderType are forwarded unchanged, so any range checks or
			// defaults happen in the DAL.
			return dal.GetList(PageSize,PageIndex,OrderType,strWhere);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(int PageSize,int PageIndex,string strWhere,string ShowFldName,string OrderfldName,int TotalCount,int OrderType)
		{
			return dal.GetList(PageSize,PageIndex,strWhere,ShowFldName,OrderfldName,TotalCount, OrderType);
		}
		/// <summary>
		/// 分页获取数据列表 ，并初始对象
		/// </summary>
		public List<BralaRia.ClassManager.Model.wap_clan_list_Model> GetListVo(long PageSize, long PageIndex, string strWhere, String ShowFldName, String OrderfldName, long TotalCount, int OrderType)
        {
            return dal.GetListVo(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }
		#endregion  BasicMethod
	}
}
