/*
 * Passes every wap_clan_pk_message_Model request straight through to a wap_clan_pk_message_DAL
 * built from the same instance name, with no checks or conversion of its own. Each method returns
 * exactly what the matching DAL method returns, so that DAL decides the behaviour on null, empty
 * or failing input.
 */
using System.Data;
using System.Collections.Generic;
using BralaRia.ClassManager.DAL;
namespace BralaRia.ClassManager.BLL
{
    public class wap_clan_pk_message_BLL
    {
        /// <summary>
        /// Created once in the constructor and used by every method; it is the only state the
        /// methods read.
        /// </summary>
        private readonly BralaRia.ClassManager.DAL.wap_clan_pk_message_DAL dal;
        public wap_clan_pk_message_BLL(string InstanceName)
        {
            // _InstanceName is static, so this assignment changes the value for every instance of
            // the class, and the most recently constructed instance wins.
            _InstanceName = InstanceName;
            dal = new BralaRia.ClassManager.DAL.wap_clan_pk_message_DAL(InstanceName);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BralaRia.ClassManager.Model.wap_clan_pk_message_Model model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(BralaRia.ClassManager.Model.wap_clan_pk_message_Model model)
        {
            dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int type, int id)
        {

            // The record is identified by the pair of type and id, and both are handed unchanged
            // to the DAL.
            dal.Delete(type, id);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BralaRia.ClassManager.Model.wap_clan_pk_message_Model GetModel(int type, int id)
        {

            return dal.GetModel(type, id);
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
            // Delegates to GetList(string) with an empty filter rather than calling the DAL
            // directly, so any change to that overload also changes this one.
            return GetList("");
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, int OrderType, string strWhere)
        {
            return dal.GetList(PageSize, PageIndex, OrderType, strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
        {
            return dal.GetList(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap_clan_pk_message_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            // Takes long sizes and counts, unlike the int-based GetList overloads, and forwards
            // them as longs.
            return dal.GetListVo(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
        }

        /// <summary>
        /// 获取对象
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap_clan_pk_message_Model> GetListVo(string Sql)
        {
            // Sql is passed to the DAL as given, so the caller writes the whole statement.
            return dal.GetListVo(Sql);
        }
        private static string _InstanceName = "";
    }
}
