/*
 * Business-layer wrapper for wap2_games_apple records. Each public method forwards its arguments
 * unchanged to one wap2_games_apple_DAL object and returns that call's result, with no checks,
 * caching or error handling of its own. The constructor has to run first, because it builds the
 * DAL from the instance name that every later call goes through. The read methods cover
 * single-record lookups, a row count, DataSet lists, two pagers and one pager that returns typed
 * models.
 */
using System.Data;
using System.Collections.Generic;
using BralaRia.ClassManager.Model;
using BralaRia.ClassManager.DAL;
namespace BralaRia.ClassManager.BLL
{
    ///<summary>
    ///wap2_games_apple
    ///</summary>
    public class wap2_games_apple_BLL
    {
        /// <summary>
        /// Set once in the constructor and never reassigned, so every call on one wrapper reaches
        /// the same DAL and the same instance name.
        /// </summary>
        private readonly BralaRia.ClassManager.DAL.wap2_games_apple_DAL dal;
        public wap2_games_apple_BLL(string InstanceName)
        {
            _InstanceName = InstanceName;
            // The instance name is handed straight to the DAL, which decides how to use it. This
            // class never reads it again.
            dal = new BralaRia.ClassManager.DAL.wap2_games_apple_DAL(InstanceName);
        }

        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BralaRia.ClassManager.Model.wap2_games_apple_Model model)
        {
            // Returns the DAL's int result as it is. The model is not validated here, and a failed
            // insert is not caught.
            return dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(BralaRia.ClassManager.Model.wap2_games_apple_Model model)
        {
            dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(long id)
        {

            // No existence check happens first, so deleting an unknown id does whatever the DAL
            // does for it.
            dal.Delete(id);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_apple_Model GetModel(long id)
        {
            return dal.GetModel(id);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_apple_Model GetModel(string sql)
        {
            // The compiler chooses this overload when the argument is a string. The text reaches
            // the DAL unaltered, so the caller builds it.
            return dal.GetModel(sql);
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
            // Top comes first and the sort field comes last. The call binds here only when the
            // second and third arguments are strings.
            return dal.GetList(Top, strWhere, filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Passes an empty filter to the single-string GetList overload, so the DAL decides
            // what an empty condition selects.
            return GetList("");
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, int OrderType, string strWhere)
        {
            // OrderType comes before strWhere here, unlike the seven-argument pager, where
            // strWhere is third.
            return dal.GetList(PageSize, PageIndex, OrderType, strWhere);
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
            // Page size, index and total are int here. GetListVo takes the same values as long.
            return dal.GetList(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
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
        public List<BralaRia.ClassManager.Model.wap2_games_apple_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            // Takes the same arguments as the seven-argument GetList, widened to long, and returns
            // typed models instead of a DataSet.
            return dal.GetListVo(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }
        #endregion

        #region  ExtensionMethod

        #endregion

        /// <summary>
        /// Static, so every wrapper of this type shares one value, and each new construction
        /// overwrites the name set by earlier ones. It is empty until the first constructor runs.
        /// </summary>
        private static string _InstanceName = "";
    }
}
