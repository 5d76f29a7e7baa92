/*
 * Serializable entity holding one row of the wap2_games_touziUser table as long and string
 * properties. Each property is a plain get/set over its own private field, with no checks. Its
 * columns are those the appleUser DAL reads, except that myMultiple is absent and touziID stands
 * where appleID does.
 */
using System;
namespace BralaRia.ClassManager.Model
{
    /// <summary>
    /// 数据库:ELSAREN
    /// 表:wap2_games_touziUser
    /// 实体类wap2_games_touziUser_Model
    /// 模型生成时间:2015/9/10 11:08:01    
    /// </summary>	
    [Serializable]
    public class wap2_games_touziUser_Model
    {
        #region Model
        private long _id;
        private long _siteid;
        private long _userid;
        private string _nickname;
        /// <summary>
        /// Stored in _touziid but exposed as touziID. Only the property name is visible to callers
        /// and serializers reading properties.
        /// </summary>
        private long _touziid;
        private long _types;
        private string _typesname;
        /// <summary>
        /// Both amounts are longs, so only whole units can be held and any conversion is left to
        /// the code that sets them.
        /// </summary>
        private long _mymoney;
        private long _getmoney;
        /// <summary>
        /// state and types are longs here, which matches the long.Parse conversions the DAL uses on
        /// the same kind of columns.
        /// </summary>
        private long _state;
        private long _hangbiaoshi;
        /// <summary>
        /// 游戏表id
        /// </summary>
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 站点id
        /// </summary>
        public long siteid
        {
            set { _siteid = value; }
            get { return _siteid; }
        }
        /// <summary>
        /// 用户id
        /// </summary>
        public long userid
        {
            set { _userid = value; }
            get { return _userid; }
        }
        /// <summary>
        /// 用户昵称
        /// </summary>
        public string nickname
        {
            set { _nickname = value; }
            get { return _nickname; }
        }
        /// <summary>
        /// 游戏期号
        /// </summary>
        public long touziID
        {
            set { _touziid = value; }
            get { return _touziid; }
        }
        /// <summary>
        /// 受注类型编号
        /// </summary>
        public long types
        {
            set { _types = value; }
            get { return _types; }
        }
        /// <summary>
        /// 受注类型名称
        /// </summary>
        public string typesName
        {
            set { _typesname = value; }
            get { return _typesname; }
        }
        /// <summary>
        /// 下注金额
        /// </summary>
        public long myMoney
        {
            set { _mymoney = value; }
            get { return _mymoney; }
        }
        /// <summary>
        /// 返款额
        /// </summary>
        public long getMoney
        {
            set { _getmoney = value; }
            get { return _getmoney; }
        }
        /// <summary>
        /// 开奖状态
        /// </summary>
        public long state
        {
            set { _state = value; }
            get { return _state; }
        }
        /// <summary>
        /// 标识
        /// </summary>
        public long HangBiaoShi
        {
            set { _hangbiaoshi = value; }
            get { return _hangbiaoshi; }
        }
        #endregion Model

    }
}
