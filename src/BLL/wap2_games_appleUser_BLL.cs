/*
 * Passes every call for one entity type straight through to a data-access object built in the
 * constructor, adding no logic of its own. The constructor takes an instance name, hands it to the
 * data-access object, and also stores it in a static field. Queries take raw filter and ordering
 * text that goes on to the data-access layer as given. Two GetModel overloads are selected by
 * parameter type: a long is treated as an id, a string as SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;//Hashtable
using System.Data.SqlClient;//DataSet：SqlDataAdapter
using BralaRia.ClassManager.DAL;
using BralaRia.ClassManager.Model;//实体层
using BralaRia.ClassManager.ExUtility;//公共方法

namespace BralaRia.ClassManager.BLL
{
	/// <summary>
	/// 业务逻辑类wap2_games_appleUser_Model 的摘要说明
	/// </summary>
	public class wap2_games_appleUser_BLL
 	{
        /// <summary>
        /// Created once per instance in the constructor and never reassigned, so each call on this
        /// object goes through the same data-access object and instance name.
        /// </summary>
        private readonly BralaRia.ClassManager.DAL.wap2_games_appleUser_DAL dal;
         /// <summary>
		/// 构造函数
		/// </summary>
		public wap2_games_appleUser_BLL(string InstanceName)
		{
            // The field is static, so each construction overwrites it; it keeps the name given to
            // the most recently built instance, across all instances.
            _InstanceName = InstanceName;
            dal = new BralaRia.ClassManager.DAL.wap2_games_appleUser_DAL(InstanceName);

		}

        /// <summary>
        /// Returns the data-access layer's long total for rows that match the filter text.
        /// </summary>
        public long GetListCount_Money(string strWhere)
        {
            return dal.GetListCount_Money(strWhere);
        }
     /// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BralaRia.ClassManager.Model.wap2_games_appleUser_Model model)
		{			
			return dal.Add(model);
		}
		
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BralaRia.ClassManager.Model.wap2_games_appleUser_Model model)
		{
			dal.Update(model);
		}
        public void Delete(long id)
		{
			
			dal.Delete(id);
		}
		
		
				
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap2_games_appleUser_Model GetModel(long id)
		{
			
			return dal.GetModel(id);
		}
        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap2_games_appleUser_Model GetModel(string sql)
		{
			
			return dal.GetModel(sql);
		}

				/// <summary>
		/// 获得记录总数 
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
        /// <returns>DataSet</returns>
		public DataSet GetAllList()
		{
			// Sends an empty filter to the single-argument GetList and returns whatever the
			// data-access layer gives for that case.
			return GetList("");
		}

        /// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(int PageSize,int PageIndex,int OrderType,string strWhere)
        {
            // OrderType is passed through unchanged, so its meaning comes from the data-access
            // layer.
            return dal.GetList(PageSize,PageIndex,OrderType,strWhere);
        }

        /// <summary>
        /// 分页查询本方法(兼容 SQLSERVER2000)
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName,string OrderfldName, int TotalCount, int OrderType)
        {
            return dal.GetList(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }
        /// <summary>
        /// 分页查询本方法(兼容 SQLSERVER2000)
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap2_games_appleUser_Model> GetListVo(long PageSize, long PageIndex, string strWhere, String ShowFldName, String OrderfldName, long TotalCount, int OrderType)
        {
            return dal.GetListVo(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }

        /// <summary>
        /// Starts as an empty string, so it keeps that value until the first instance is
        /// constructed.
        /// </summary>
        private static string _InstanceName = "";

}
}
