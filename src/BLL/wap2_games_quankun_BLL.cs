using System;
using System.Data;
using System.Collections.Generic;
using BralaRia.ClassManager.Model;
using BralaRia.ClassManager.DAL;
namespace BralaRia.ClassManager.BLL
{
	/// <summary>
	/// wap2_games_quankun_BLL
	/// </summary>
	public class wap2_games_quankun_BLL
	{
        #region 初始化

        private readonly BralaRia.ClassManager.DAL.wap2_games_quankun_DAL dal;
        /// <summary>
        /// Static, so every instance of this class shares it. Creating a new instance overwrites
        /// the value for all of them.
        /// </summary>
        private static string _InstanceName = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="InstanceName">数据库连接字符串名称</param>
        public wap2_games_quankun_BLL(string InstanceName)
        {
            _InstanceName = InstanceName;
            // One DAL per instance, tied to the connection name given here.
            dal = new BralaRia.ClassManager.DAL.wap2_games_quankun_DAL(InstanceName);
        }
        #endregion
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">对象参数</param>
        public int Add(BralaRia.ClassManager.Model.wap2_games_quankun_Model model)
        {
            // Returns the DAL's id for the inserted row, with no extra checks.
            return dal.Add(model);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">对象参数</param>
        public void Update(BralaRia.ClassManager.Model.wap2_games_quankun_Model model)
        {
            dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="id">ID</param>
        public void Delete(long id)
        {
            // Forwards the id directly. Whether a missing id counts as an error is decided by the
            // DAL.
            dal.Delete(id);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="id">参数ID</param>
        public BralaRia.ClassManager.Model.wap2_games_quankun_Model GetModel(long id)
        {
            return dal.GetModel(id);
        }
        public BralaRia.ClassManager.Model.wap2_games_quankun_Model GetModel(string sql)
        {
            // The string is forwarded to the DAL unchanged. Its expected form is the DAL's.
            return dal.GetModel(sql);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere">SQL条件</param>
        /// <returns>记录总数</returns>
        public int GetListCount(string strWhere)
        {
            // strWhere is passed through as raw SQL text, without the where keyword.
            return dal.GetListCount(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere">SQL条件（不含Where）</param>
        /// <returns>DataSet</returns>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="Top">取前N行数据</param>
        /// <param name="strWhere">条件（不需要where关键字）</param>
        /// <param name="filedOrder">排序字符串(不需要order by关键字) 例如:id desc</param>
        /// <returns>DataSet</returns>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            return dal.GetList(Top, strWhere, filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <returns>数据集</returns>
        public DataSet GetAllList()
        {
            // Empty condition, so the where clause is dropped and all rows are returned.
            return GetList("");
        }



        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="PageSize">每页的记录数</param>
        /// <param name="PageIndex">从0开始</param>
        /// <param name="strWhere">查询条件(不需要where关键字) </param>
        /// <returns></returns>
        public DataSet GetList(int PageSize, int PageIndex, int OrderType, string strWhere)
        {
            return dal.GetList(PageSize, PageIndex, OrderType, strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="PageSize">每页的记录数</param>
        /// <param name="PageIndex">该值等于 TotalCount-Math.Floor(TotalCount/PageSize)*PageSize</param>
        /// <param name="ShowFldName">要显示的字段列表 </param>
        /// <param name="strWhere">查询条件(不需要where关键字) </param>
        /// <param name="OrderfldName">排序条件(不需要order by关键字),不答应为空,必须为主键或者索引字段, </param>
        /// <param name="TotalCount">获取数据行总数 </param>
        /// <param name="OrderType">设置排序类型, 非 0 值则降序</param>
        /// <returns></returns>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
        {
            // All paging arguments go to the DAL in the same order they arrive.
            return dal.GetList(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="PageSize">每页的记录数</param>
        /// <param name="PageIndex">该值等于 TotalCount-Math.Floor(TotalCount/PageSize)*PageSize</param>
        /// <param name="ShowFldName">要显示的字段列表 </param>
        /// <param name="strWhere">查询条件(不需要where关键字) </param>
        /// <param name="OrderfldName">排序条件(不需要order by关键字),不答应为空,必须为主键或者索引字段, </param>
        /// <param name="TotalCount">获取数据行总数 </param>
        /// <param name="OrderType">设置排序类型, 非 0 值则降序</param>
        /// <returns></returns>
        public List<BralaRia.ClassManager.Model.wap2_games_quankun_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            // Typed-list variant of the paged query. Its long arguments are handed on unchanged.
            return dal.GetListVo(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }



    }
}
