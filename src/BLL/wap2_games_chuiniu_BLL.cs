/*
 * Forwards every create, read, update, delete, count and list request for chuiniu game records
 * straight to a wap2_games_chuiniu_DAL object and adds no logic of its own. The constructor must
 * run first, because it builds that data-layer object from the instance name. Each method then
 * passes its arguments through unchanged and returns whatever the data layer returns. Query
 * conditions, column lists and sort fields arrive from callers as ready-made strings.
 */
using System.Data;
using BralaRia.ClassManager.Model;
using BralaRia.ClassManager.DAL;
using System.Collections.Generic;
namespace BralaRia.ClassManager.BLL
{
	/// <summary>
	/// 业务逻辑类wap2_games_chuiniu_BLL 的摘要说明。
	/// </summary>
	public class wap2_games_chuiniu_BLL
	{
        /// <summary>
        /// Created once in the constructor and readonly afterwards, so every call on this object
        /// reaches the same data-layer object, which is bound to one instance name.
        /// </summary>
        private readonly wap2_games_chuiniu_DAL dal;
        /// <summary>
        /// Static, so all instances of this class share one value, and each constructor call
        /// overwrites it with its own instance name.
        /// </summary>
        private static string _InstanceName = "";
        public wap2_games_chuiniu_BLL(string InstanceName)
        {
            _InstanceName = InstanceName;
            dal = new wap2_games_chuiniu_DAL(InstanceName);
        }
		#region  BasicMethod
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(BralaRia.ClassManager.Model.wap2_games_chuiniu_Model model)
		{
			return dal.Add(model);
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BralaRia.ClassManager.Model.wap2_games_chuiniu_Model model)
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
		public BralaRia.ClassManager.Model.wap2_games_chuiniu_Model GetModel(long id)
		{
			
			return dal.GetModel(id);
		}

        /// <summary>
        /// 获得数据总数
        /// </summary>
        public int   GetListCount(string strWhere)
        {
            // strWhere reaches the data layer as-is, so any escaping or validation must happen
            // before this call.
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
			return dal.GetList(Top,strWhere,filedOrder);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Reuses the one-argument GetList overload with an empty condition, so the result is
            // whatever that overload returns for an empty string.
            return GetList("");
        }
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
        /// <param name="PageSize">每页显示数量</param>
        /// <param name="PageIndex">当前页数</param>
        /// <param name="OrderType">0 desc,1 asc</param>
        /// <param name="strWhere">查询条件</param>
        public DataSet GetList(int PageSize, int PageIndex, int OrderType, string strWhere)
        {
            return dal.GetList(PageSize, PageIndex, OrderType, strWhere);
        }
        /// <summary>
        /// Callers of this paged variant also choose the returned columns (ShowFldName) and the
        /// sort column (OrderfldName), and they pass TotalCount in rather than having it computed
        /// here.
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
        {
            return dal.GetList(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }
		#endregion  BasicMethod
		#region  ExtensionMethod



        //获取列表
        public List<wap2_games_chuiniu_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            // Takes the same arguments as the seven-argument GetList, but with long page values,
            // and returns typed wap2_games_chuiniu_Model objects instead of a DataSet.
            return dal.GetListVo(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }




		#endregion  ExtensionMethod
	}
}
