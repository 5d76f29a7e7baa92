/*
 * Forwards every create, read, update, delete, count and paging request for
 * wap2_games_TBaPay_super_Model records to a wap2_games_TBaPay_super_DAL built from the instance
 * name given to the constructor. No method adds checks or changes arguments or results, so
 * filters, ordering strings and page settings reach the data layer exactly as the caller supplies
 * them.
 */
using System.Data;
using System.Collections.Generic;
using BralaRia.ClassManager.Model;
namespace BralaRia.ClassManager.BLL
{
	/// <summary>
	/// wap2_games_TBaPay_super_BLL 的摘要说明
	/// </summary>
	public class wap2_games_TBaPay_super_BLL
	{
        private readonly BralaRia.ClassManager.DAL.wap2_games_TBaPay_super_DAL dal;
        /// <summary>
        /// Static, so every new wap2_games_TBaPay_super_BLL overwrites it for all instances and the
        /// last constructed name wins, while each object's own dal keeps the name it was built
        /// with.
        /// </summary>
        private static string _InstanceName = "";
        public wap2_games_TBaPay_super_BLL(string InstanceName)
		{
            _InstanceName = InstanceName;
            // Each instance owns its own data-access object, built from the same InstanceName at
            // construction.
            dal = new BralaRia.ClassManager.DAL.wap2_games_TBaPay_super_DAL(InstanceName);
        }

		/// <summary>
		/// 增加一条数据,返加一个ID值
		/// </summary>
        public int Add(BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model model)
		{
            return dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void Update(BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model model)
		{
            dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public void Delete(long ID)
		{
            dal.Delete(ID);
        }

		/// <summary>
		/// 得到一个对象实例
		/// </summary>
        public BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model GetModel(long ID)
		{
            return dal.GetModel(ID);
        }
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
        public DataSet GetList(int Top, string strWhere, string filedOrder)
		{
            return dal.GetList(Top, strWhere, filedOrder);
		}
        /// <summary>
        /// 获得所有数据
        /// </summary>
        public DataSet GetAllList()
        {
            // Goes through GetList with an empty filter string rather than calling the data layer
            // directly, so an empty filter is handled however GetList(string) handles it.
            return GetList("");
        }
        /// <summary>
        /// 获得分页数据
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, int OrderType, string strWhere)
        {
            return dal.GetList(PageSize,PageIndex,OrderType, strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
        {
            return dal.GetList(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }

        /// <summary>
        /// 得到对象实例ListVo
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            return dal.GetListVo(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }
        /// <summary>
        /// 得到对象实例ListVo
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model> GetListVo(string strWhere)
        {
            return dal.GetListVo(strWhere);
        }
        /// <summary>
        /// Returns a long, unlike GetListCount, and forwards strWhere unchanged; the total itself
        /// is computed by the data layer.
        /// </summary>
        public long GetListCount_Money(string strWhere)
        {
            return dal.GetListCount_Money(strWhere);
        }

        /// <summary>
        /// 得到对象实体
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model GetModel(string strWhere)
        {
            return dal.GetModel(strWhere);
        }

	}
}
