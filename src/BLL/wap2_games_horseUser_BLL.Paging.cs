/*
 * Business-layer paging methods for horseUser records. Each one passes its arguments unchanged to
 * the data-access object that the class constructor builds and returns that object's result. The
 * methods differ only in parameter shape and return type.
 */
using System.Data;
using System.Collections.Generic;
using BralaRia.ClassManager.Model;
namespace BralaRia.ClassManager.BLL
{
    /// <summary>
    /// wap2_games_horseUser
    /// </summary>
	public partial class wap2_games_horseUser_BLL
	{

		#region Common Methods ///////////////////////////////////////////////
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize,int PageIndex,int OrderType,string strWhere)
		{
			// Page size, page index, order type and filter are forwarded in the same order, and
			// none of them is checked or adjusted here.
			return dal.GetList(PageSize,PageIndex,OrderType,strWhere);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(int PageSize,int PageIndex,string strWhere,string ShowFldName,string OrderfldName,int TotalCount,int OrderType)
		{
			// Adds the column list, the order field and a total count supplied by the caller, all
			// forwarded as given.
			return dal.GetList(PageSize,PageIndex,strWhere,ShowFldName,OrderfldName,TotalCount,OrderType);
		}
		/// <summary>
		/// 分页获取数据列表全部输出
		/// </summary>
		public List<BralaRia.ClassManager.Model.wap2_games_horseUser_Model> GetListVo(long PageSize,long PageIndex,string strWhere,string ShowFldName,string OrderfldName,long TotalCount,int OrderType)
        {
			// Takes long sizes, indexes and totals, and returns a typed model list instead of a
			// DataSet.
			return dal.GetListVo(PageSize,PageIndex,strWhere,ShowFldName,OrderfldName,TotalCount,OrderType);
        }
		#endregion ExtensionMethod
	}
}
