/*
 * Forwards create, read, update, delete, count and list requests for waBao bet records to a
 * wap2_games_waBao_bet_DAL object, which the constructor builds from an instance name. GetModel
 * and Delete address a record by the pair siteid and id, not by id alone. Besides the generic
 * DataSet queries, the class offers typed model lists: an unpaged list, the paged GetListVo and
 * GetListVo_Win, and a long-valued aggregate, GetListCount_Money. Every method returns the data
 * layer's result unchanged and adds no checks.
 */
using System.Data;
using System.Collections.Generic;
using BralaRia.ClassManager.Model;
using BralaRia.ClassManager.DAL;
namespace BralaRia.ClassManager.BLL
{
	/// <summary>
	/// 业务逻辑类wap2_games_waBao_bet_BLL 的摘要说明。
	/// </summary>
	public class wap2_games_waBao_bet_BLL
	{
        /// <summary>
        /// Set only in the constructor, and every call on this object reaches the data layer
        /// through it.
        /// </summary>
        private readonly wap2_games_waBao_bet_DAL dal;
        /// <summary>
        /// Static, so all instances share one value, and each constructor call replaces it with
        /// that call's instance name.
        /// </summary>
        private static string _InstanceName = "";
        public wap2_games_waBao_bet_BLL(string InstanceName)
        {
            _InstanceName = InstanceName;
            dal = new wap2_games_waBao_bet_DAL(InstanceName);
        }
		#region  BasicMethod
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(BralaRia.ClassManager.Model.wap2_games_waBao_bet_Model model)
		{
			return dal.Add(model);
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BralaRia.ClassManager.Model.wap2_games_waBao_bet_Model model)
		{
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(long siteid,long id)
		{
			
			// The data layer receives the keys in the order siteid, id, so callers must not swap
			// them. GetModel uses the same order.
			dal.Delete(siteid,id);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap2_games_waBao_bet_Model GetModel(long siteid,long id)
		{
			
			return dal.GetModel(siteid,id);
		}

        /// <summary>
        /// 获得数据总数
        /// </summary>
        public int   GetListCount(string strWhere)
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
			return dal.GetList(Top,strWhere,filedOrder);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Delegates to the one-argument GetList with an empty condition, so it behaves exactly
            // as that overload does for an empty string.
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
        /// The caller supplies the column list, the sort column and TotalCount; nothing here
        /// computes or checks them.
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
        {
            return dal.GetList(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }
		#endregion  BasicMethod
		#region  ExtensionMethod



        //获取列表
        public List<wap2_games_waBao_bet_Model> GetListVo_ALL(string strWhere)
        {
            // Takes no page size or index, so the whole result for strWhere comes back as one
            // in-memory list.
            return dal.GetListVo_ALL(strWhere);
        }
        /// <summary>
        /// Returns a long, unlike GetListCount's int, and passes strWhere through in the same way.
        /// </summary>
        public long GetListCount_Money(string strWhere)
        {
            return dal.GetListCount_Money(strWhere);
        }


         //获取列表
        public List<wap2_games_waBao_bet_Model> GetListVo_Win(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            // Has the same parameter shape as GetListVo. Only the data-layer method it calls
            // differs.
            return dal.GetListVo_Win(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }
	   //获取列表
        public List<wap2_games_waBao_bet_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            return dal.GetListVo(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }




		#endregion  ExtensionMethod
	}
}
