/*
 * Forwards each call unchanged to a wap2_games_MarkSix_DAL instance and returns its result, with
 * no checks, caching or conversion of its own. The instance name given to the constructor picks
 * which DAL object is built, so it must be right before any other call is made.
 */
using System.Data;
using System.Collections.Generic;
using BralaRia.ClassManager.DAL;
using BralaRia.ClassManager.Model;
namespace BralaRia.ClassManager.BLL
{
	public class wap2_games_MarkSix_BLL
	{
		#region 数据库连接名称_ConnStr,实例名称_InstanceName
		/// <summary>
		/// This field is static, so every instance of the class shares it. Each constructor call
		/// overwrites it and the last one wins. The per-instance dal field keeps the name it was
		/// built with.
		/// </summary>
		static string _InstanceName = "";
		private readonly BralaRia.ClassManager.DAL.wap2_games_MarkSix_DAL dal;

		public wap2_games_MarkSix_BLL(string InstanceName)
		{
			_InstanceName = InstanceName;
			dal=new BralaRia.ClassManager.DAL.wap2_games_MarkSix_DAL(InstanceName);
		}
		#endregion
		#region  BasicMethod
		public int Add(BralaRia.ClassManager.Model.wap2_games_MarkSix_Model model)
		{
			return dal.Add(model);
		}
		public void Update(BralaRia.ClassManager.Model.wap2_games_MarkSix_Model model)
		{
			dal.Update(model);
		}
		public void Delete(long siteid,long id)
		{
			dal.Delete(siteid,id);
		}
		public BralaRia.ClassManager.Model.wap2_games_MarkSix_Model GetModel(long siteid,long id)
		{
			return dal.GetModel(siteid,id);
		}
		public BralaRia.ClassManager.Model.wap2_games_MarkSix_Model GetModel(string strWhere)
		{
			return dal.GetModel(strWhere);
		}
		public int GetListCount(string strWhere)
		{
			return dal.GetListCount(strWhere);
		}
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
			// This goes through the one-argument GetList with an empty condition rather than
			// calling the DAL directly, so both calls end in the same DAL method.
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
        /// 分页获取数据
        /// </summary>
        public DataSet GetList(int PageSize,int PageIndex,string strWhere,string ShowFldName,string OrderfldName,int TotalCount,int OrderType)
        {
			return dal.GetList(PageSize,PageIndex,strWhere,ShowFldName,OrderfldName,TotalCount,OrderType);
        }

		#endregion  BasicMethod
		#region  ExtensionMethod
        /// <summary>
        /// 分页获取对象列表，返回 System.Collections.Generic.List
        /// </summary>
        /// <param name="strWhere"></param>
        public List<BralaRia.ClassManager.Model.wap2_games_MarkSix_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            // PageSize, PageIndex and TotalCount are long here, unlike in the paged GetList
            // overloads. They reach the DAL as long, and any narrowing is left to the DAL.
            return dal.GetListVo(PageSize,PageIndex,strWhere,ShowFldName,OrderfldName,TotalCount,OrderType);
        }
		#endregion  ExtensionMethod
	}
}
