/*
 * Holds one wap_clan_pk_message row as plain get/set properties over private fields, with no
 * validation or other logic. The [Serializable] attribute allows serializers that honour it to
 * write the whole object, private fields included.
 */
using System.Data.SqlClient;
using BralaRia.ClassManager.ExUtility;

namespace BralaRia.ClassManager.Model
{
    /// <summary>
    /// 公会群聊天
    /// wap_clan_pk_messageModel实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [System.Serializable]
    public class wap_clan_pk_message_Model
    {
        /// <summary>
        /// After the empty constructor, numbers are 0, strings are null and time is
        /// DateTime.MinValue until a caller sets them.
        /// </summary>
        public wap_clan_pk_message_Model()
        { }
        #region Model
        /// <summary>
        /// HangBiaoShi stores its value in _hangbiaoshi; each other property uses the field with
        /// its own name and an underscore prefix.
        /// </summary>
        private long _id, _siteid, _userid, _douserid, _type, _hangbiaoshi;
        private string _nickname, _donickname, _message;
        private System.DateTime _time;
        /// <summary>
        /// 留言ID(自动编号)
        /// </summary>
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 公司siteid
        /// </summary>
        public long siteid
        {
            set { _siteid = value; }
            get { return _siteid; }
        }
        /// <summary>
        /// 发信息人userid（系统程序自动查询提交）
        /// </summary>
        public long userid
        {
            set { _userid = value; }
            get { return _userid; }
        }
        /// <summary>
        /// 发信息人nickname（系统程序自动查询提交，免得调用时去查数据库）
        /// </summary>
        public string nickname
        {
            set { _nickname = value; }
            get { return _nickname; }
        }
        /// <summary>
        /// 私聊，职员ID
        /// </summary>
        public long douserid
        {
            set { _douserid = value; }
            get { return _douserid; }
        }
        /// <summary>
        /// 私聊，职员nickname
        /// </summary>
        public string donickname
        {
            set { _donickname = value; }
            get { return _donickname; }
        }
        /// <summary>
        /// 信息发表的时间（系统自动提交当前日期）
        /// </summary>
        public System.DateTime time
        {
            set { _time = value; }
            get { return _time; }
        }
        /// <summary>
        /// 聊天类型1聊天2私聊3公告
        /// </summary>
        public long type
        {
            // Any long is accepted; values other than 1, 2 and 3 are not rejected here.
            set { _type = value; }
            get { return _type; }
        }
        /// <summary>
        /// 信息详细内容
        /// </summary>
        public string message
        {
            set { _message = value; }
            get { return _message; }
        }
        /// <summary>
        /// 系统标识(多项目公用一个库)
        /// </summary>
        public long HangBiaoShi
        {
            set { _hangbiaoshi = value; }
            get { return _hangbiaoshi; }
        }
        #endregion Model
    }
}
