/*
 * Business-layer wrapper for horseUser records. The constructor creates one data-access object for
 * the given instance name. Every add, update, delete, lookup, count and list method hands its
 * arguments to that object and returns its result without change. An instance must be constructed
 * before any method is called, because every method depends on that object.
 */
using System;
using System.Data;
using BralaRia.ClassManager.Model;
namespace BralaRia.ClassManager.BLL
{
    /// <summary>
    /// wap2_games_horseUser
    /// </summary>
    public partial class wap2_games_horseUser_BLL
    {
        /// <summary>
        /// Readonly and assigned only in the constructor, so each instance keeps one data-access
        /// object for its whole life.
        /// </summary>
        private readonly BralaRia.ClassManager.DAL.wap2_games_horseUser_DAL dal= null;

        /// <summary>
        /// Static, so all instances share one value.
        /// </summary>
        private static string _InstanceName = "";
        public wap2_games_horseUser_BLL(string InstanceName)
		{
			// Each construction overwrites the shared value with the latest name.
			_InstanceName=InstanceName;
			// The data-access object receives the same instance name the caller passed in.
			dal=new BralaRia.ClassManager.DAL.wap2_games_horseUser_DAL(InstanceName);
		}
        #region Add Methods ///////////////////////////////////////////////
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BralaRia.ClassManager.Model.wap2_games_horseUser_Model model)
        {
			return dal.Add(model);
        }
        #endregion

        #region Action Methods ///////////////////////////////////////////////
        /// <summary>
        /// 元宝数量数
        /// </summary>
        public long GetListCount_Money(string strWhere)
        {
            // Returns a long, unlike GetListCount's int, and forwards the filter as given.
            return dal.GetListCount_Money(strWhere);
        }
        #endregion Action Methods

        #region Update Methods ///////////////////////////////////////////////
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(BralaRia.ClassManager.Model.wap2_games_horseUser_Model model)
        {
            dal.Update(model);
        }
        #endregion

        #region Delete Methods ///////////////////////////////////////////////
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(long id)
        {
			dal.Delete(id);
        }
        #endregion

        #region Search Methods ///////////////////////////////////////////////
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_horseUser_Model GetModel(long id)
        {
			return dal.GetModel(id);
        }
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap2_games_horseUser_Model GetModel(string sql){
            // This overload takes a string instead of an id and passes it straight to the data
            // layer.
            return dal.GetModel(sql);
        }
		#endregion
		
		#region Common Methods ///////////////////////////////////////////////
		/// <summary>
		/// 记录数
		/// </summary>
		public int GetListCount(string strWhere){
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
		/// 获得数据列表 
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
            // The row limit, filter and order field are passed on in that order.
            return dal.GetList(Top,strWhere,filedOrder);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Reuses the filter overload with an empty condition instead of calling the data layer
			// itself.
			return GetList("");
		}
		#endregion ExtensionMethod
	}
}
