/*
 * Business-layer wrapper for wap2_games_quankunUser records. Every public method passes its
 * arguments straight to a data-access object created in the constructor and returns that object's
 * result, with no checks of its own. Records are deleted and fetched by id alone, and a second
 * GetModel overload takes a string instead of an id.
 */
using System.Data;
using System.Collections.Generic;
using BralaRia.ClassManager.Model;
namespace BralaRia.ClassManager.BLL
{
	/// <summary>
	/// wap2_games_quankunUser
	/// </summary>
	public class wap2_games_quankunUser_BLL
	{
        /// <summary>
        /// This field is static, so all instances share it. Each constructor call overwrites it
        /// with the newest instance name.
        /// </summary>
        private static string _InstanceName = "";
		private readonly BralaRia.ClassManager.DAL.wap2_games_quankunUser_DAL dal;
		public wap2_games_quankunUser_BLL(string InstanceName)
		{
            _InstanceName = InstanceName;
			dal=new BralaRia.ClassManager.DAL.wap2_games_quankunUser_DAL(InstanceName);
		}

		#region  BasicMethod

        /// <summary>
        /// Returns a long total for the filter, as computed by the data layer, rather than the int
        /// that GetListCount returns.
        /// </summary>
        public long GetListCount_Money(string strWhere)
        {
            return dal.GetListCount_Money(strWhere);
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public  int Add(wap2_games_quankunUser_Model model)
        {
            return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public  void Update(wap2_games_quankunUser_Model model)
        {
            dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public  void Delete(long id)
		{
			
			// Only the record id identifies the row to delete. No site id is passed.
			dal.Delete(id);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
		public  wap2_games_quankunUser_Model GetModel(long id)
		{
			
			return dal.GetModel(id);
		}
        public wap2_games_quankunUser_Model GetModel(string sql)
		{
			
			// The string is passed on unchanged, so its expected form is decided by the data
			// layer, not here.
			return dal.GetModel(sql);
		}
		/// <summary>
        /// 获得记录列表
		/// </summary>
		public  int GetListCount(string strWhere)
		{
			return dal.GetListCount(strWhere);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public  DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public  DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得所有数据列表
		/// </summary>
		public  DataSet GetAllList()
		{
			// Goes through this class's GetList(string) with an empty filter, so any change to
			// that overload also affects this method.
			return GetList("");
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public  DataSet GetList(int PageSize,int PageIndex,int OrderType,string strWhere)
		{
			return dal.GetList(PageSize,PageIndex,OrderType,strWhere);
		}
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
        {
            return dal.GetList(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
        public List<BralaRia.ClassManager.Model.wap2_games_quankunUser_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            return dal.GetListVo(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
		}
		#endregion  BasicMethod
		#region  ExtensionMethod

		#endregion  ExtensionMethod
	}
}
