/*
 * Exposes add, update, delete, lookup, count and list operations for wap2_games_happyTen_Model
 * records by forwarding each call unchanged to a wap2_games_happyTen_DAL built in the constructor
 * with the same instance name. No method adds checks, caching or changes of its own. Results,
 * thrown exceptions, and the handling of condition strings, ordering and paging all come from the
 * data layer. The constructor must run before any call. GetAllList reuses the single-condition
 * GetList overload rather than calling the data layer directly.
 */
using System.Data;
using BralaRia.ClassManager.Model;
using System.Collections.Generic;
using BralaRia.ClassManager.DAL;

namespace BralaRia.ClassManager.BLL
{
    public class wap2_games_happyTen_BLL
    {
    	/// <summary>
    	/// This is static, so every instance of the class shares it, and it holds the name given to
    	/// the most recently constructed instance.
    	/// </summary>
    	private static string _InstanceName = "";
    	/// <summary>
    	/// This is created once per instance and never replaced, so all calls on one object go
    	/// through the same data-layer object.
    	/// </summary>
    	private readonly BralaRia.ClassManager.DAL.wap2_games_happyTen_DAL dal;


		public wap2_games_happyTen_BLL( string InstanceName )
		{
			_InstanceName = InstanceName;
			dal=new BralaRia.ClassManager.DAL.wap2_games_happyTen_DAL( InstanceName );
		}
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BralaRia.ClassManager.Model.wap2_games_happyTen_Model model)
        {
            // The model is passed through as given, and the method returns whatever integer the
            // data layer's Add produces.
            return dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(BralaRia.ClassManager.Model.wap2_games_happyTen_Model model)
        {
            dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete( long siteid ,long id )
        {
            // Both siteid and id are forwarded, and this layer does not check either value.
            dal.Delete(siteid , id);
        }
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap2_games_happyTen_Model GetModel(long siteid , long id)
		{
            return dal.GetModel(siteid, id);
		}
        
		/// <summary>
		/// 得到一个对象实体，条件
		/// </summary>

        public BralaRia.ClassManager.Model.wap2_games_happyTen_Model GetModel(string strWhere)
        {
            // The condition string reaches the data layer unchanged, so it must already be in the
            // form that layer expects.
            return dal.GetModel(strWhere);
        }
        /// <summary>
        /// 得到记录数
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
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
            // Top, the condition and the order text are forwarded as given, so any limit or
            // ordering rules come from the data layer.
            return dal.GetList(Top, strWhere, filedOrder);
        }
        /// <summary>
        /// 获得所有
        /// </summary>
        /// <returns></returns>
        public DataSet GetAllList()
        {
            // This passes an empty condition through this class's own GetList(string), so any
            // change to that overload also changes this method.
            return GetList("");
        }

        /// <summary>
        /// 分页获取数据列表  --无需配置"StoreProc"存储过程
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, int OrderType, string strWhere)
        {
            return dal.GetList(PageSize, PageIndex, OrderType, strWhere);
        }

        /// <summary>
        /// 分页获取数据列表  --需要配置"StoreProc"存储过程
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere,string ShowFldName,string OrderfldName,int TotalCount, int OrderType)
        {
            return dal.GetList(PageSize, PageIndex, strWhere , ShowFldName , OrderfldName ,TotalCount, OrderType);
        }

        /// <summary>
        /// 分页获取对象实体
        /// </summary>
        public List<wap2_games_happyTen_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            // PageSize, PageIndex and TotalCount are long here while OrderType stays int, and all
            // of them are forwarded unchanged.
            return dal.GetListVo(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }
        #endregion  BasicMethod
    }
}
