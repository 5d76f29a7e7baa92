/*
 * Business-layer pass-through for wap2_games_touzi records. Every method calls the matching method
 * on a single wap2_games_touzi_DAL built in the constructor, using the same arguments in the same
 * order, and returns its result untouched. Nothing here adds validation, transactions or exception
 * handling, so any failure comes straight from the DAL. The methods split into writes,
 * single-model lookups, counts, DataSet lists and paged queries.
 */
using System.Data;
using System.Collections.Generic;
using BralaRia.ClassManager.Model;
using BralaRia.ClassManager.DAL;
namespace BralaRia.ClassManager.BLL
{
	///<summary>
	///wap2_games_touzi
	///</summary>
	public class wap2_games_touzi_BLL
	{
		/// <summary>
		/// Readonly and assigned only in the constructor, so one wrapper always talks to one DAL
		/// object.
		/// </summary>
		private readonly BralaRia.ClassManager.DAL.wap2_games_touzi_DAL dal;
        public wap2_games_touzi_BLL(string InstanceName)
        {
            // Writes a static field, so constructing a second wrapper with another name changes
            // the value every wrapper sees.
            _InstanceName = InstanceName;
            dal = new BralaRia.ClassManager.DAL.wap2_games_touzi_DAL(InstanceName);
		}
		
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(BralaRia.ClassManager.Model.wap2_games_touzi_Model model)
		{
			// The int comes from the DAL unchanged. This layer gives it no meaning.
			return dal.Add(model);
		}

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void  Update(BralaRia.ClassManager.Model.wap2_games_touzi_Model model)
		{
			// Returns nothing, so a caller learns of failure only through an exception raised by
			// the DAL.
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
        public BralaRia.ClassManager.Model.wap2_games_touzi_Model GetModel(long id)
		{			
			// Chosen over the string overload whenever the argument is numeric. Whatever the DAL
			// returns for a missing id is passed back as is.
			return dal.GetModel(id);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap2_games_touzi_Model GetModel(string sql)
		{
			// The string goes to the DAL as written, with no escaping or checking in this layer.
			return dal.GetModel(sql);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public int GetListCount(string strWhere)
		{
			// Uses the same filter string as GetList(string), so a count and a list built from one
			// condition describe the same rows.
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
            // Overload resolution decides which list call runs: (int, string, string) lands here,
            // while (int, int, int, string) lands on the four-argument pager.
            return dal.GetList(Top, strWhere, filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Same as GetList with an empty string. How an empty condition behaves is left to the
            // DAL.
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
        /// <param name="PageSize">每页多少数据</param>
        /// <param name="PageIndex">当前第几页,可用于生成静态页面</param>
        /// <param name="strWhere">获取数据条数 page.PageSize*(page.Param)</param>
        /// <param name="ShowFldName">返回字段名(必填参数)</param>
        /// <param name="OrderfldName">排序列名(必填参数)</param>
        /// <param name="TotalCount">总页数,参数如果传0,则查询数据库总记录数,自己传入则使用传入的值</param>
        /// <param name="OrderType">校正参数,用于动态排序,如:排序时,重复传入相同的值则</param>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
        {
            // The int arguments cap page size, page index and TotalCount at Int32 range.
            return dal.GetList(PageSize, PageIndex,strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="PageSize">每页多少数据</param>
        /// <param name="PageIndex">当前第几页,可用于生成静态页面</param>
        /// <param name="strWhere">获取数据条数 page.PageSize*(page.Param)</param>
        /// <param name="ShowFldName">返回字段名(必填参数)</param>
        /// <param name="OrderfldName">排序列名(必填参数)</param>
        /// <param name="TotalCount">总页数,参数如果传0,则查询数据库总记录数,自己传入则使用传入的值</param>
        /// <param name="OrderType">校正参数,用于动态排序,如:排序时,重复传入相同的值则</param>
        public List<BralaRia.ClassManager.Model.wap2_games_touzi_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            // Same arguments as the previous pager but long-typed, and the results come back as a
            // list of touzi models rather than table rows.
            return dal.GetListVo(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }
        #endregion

        #region  ExtensionMethod

        #endregion

        /// <summary>
        /// Static field, not per instance. The last constructor call decides its value for all
        /// wrappers.
        /// </summary>
        private static string _InstanceName = "";
    }
}
