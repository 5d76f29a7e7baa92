/*
 * Business-layer wrapper for wap_clan_setting rows. It hands every call to one
 * wap_clan_setting_DAL created in the constructor and returns the DAL's result unchanged. Unlike
 * the game wrappers, its keys are int and it has no typed-list pager, so paged reads return only
 * DataSets.
 */
using System.Data;
using BralaRia.ClassManager.Model;
using BralaRia.ClassManager.DAL;
namespace BralaRia.ClassManager.BLL
{
	///<summary>
	///wap_clan_setting
	///</summary>
	public class wap_clan_setting_BLL
	{
		/// <summary>
		/// Built once per wrapper from the instance name and never replaced.
		/// </summary>
		private readonly BralaRia.ClassManager.DAL.wap_clan_setting_DAL dal;
        public wap_clan_setting_BLL(string InstanceName)
        {
            _InstanceName = InstanceName;
            // The DAL receives the same instance name that is stored in the static field above.
            dal = new BralaRia.ClassManager.DAL.wap_clan_setting_DAL(InstanceName);
		}
		
		#region  BasicMethod


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(BralaRia.ClassManager.Model.wap_clan_setting_Model model)
		{
			return dal.Add(model);
		}


		/// <summary>
		/// 根据条件得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap_clan_setting_Model GetModel(string strWhere)
		{
			
			// Takes a where-condition string rather than an id. The DAL receives it unaltered.
			return dal.GetModel(strWhere);
		}		

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void  Update(BralaRia.ClassManager.Model.wap_clan_setting_Model model)
		{
			// No return value. Errors surface only as exceptions from the DAL.
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			
			// The id is an int although the model's id property is long, so a caller holding the
			// long value has to convert it.
			dal.Delete(id);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BralaRia.ClassManager.Model.wap_clan_setting_Model GetModel(int id)
		{			
			// Chosen over GetModel(string) when the argument is numeric. It takes an int like
			// Delete does.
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
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            return dal.GetList(Top, strWhere, filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Delegates to GetList with an empty condition, so the DAL's handling of "" decides
            // which rows come back.
            return GetList("");
        }
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(int PageSize,int PageIndex,int OrderType,string strWhere)
		{
			// Argument order is size, index, order type and then filter, which is different from
			// the seven-argument overload below.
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
            return dal.GetList(PageSize, PageIndex,strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }
        #endregion

        #region  ExtensionMethod

        #endregion

        /// <summary>
        /// Shared across all instances because it is static. Each constructor call replaces it.
        /// </summary>
        private static string _InstanceName = "";
    }
}
