/*
 * Serializable entity for one row of the wap2_games_war table. It pairs a player's id, nickname,
 * amount and figure with a winner's id, nickname and figure, plus two timestamps. Each property is
 * a plain get/set over its own field, so nothing validates the values or keeps the player and
 * winner fields consistent with each other.
 */
using System;
namespace BralaRia.ClassManager.Model
{
    /// <summary>
    /// 数据库:ELSAREN
    /// 表:wap2_games_war
    /// 实体类wap2_games_war_Model
    /// 模型生成时间:2015/9/18 10:24:47    
    /// </summary>	
    [Serializable]
    public class wap2_games_war_Model
    {
        #region Model
        private long _id;
        private long _siteid;
        private long _userid;
        /// <summary>
        /// The backing field is _nickname, but the property is nickName with a capital N, unlike
        /// the touziUser model's nickname. Code that binds by property name must use this spelling.
        /// </summary>
        private string _nickname;
        private long _mymoney;
        /// <summary>
        /// myWar and winWar are longs, so these figures can only hold whole numbers.
        /// </summary>
        private long _mywar;
        private long _state;
        private long _winuserid;
        private string _winnickname;
        private long _winwar;
        /// <summary>
        /// DateTime is a value type, so an unset winTime or addtime reads as DateTime.MinValue
        /// rather than null. A missing time cannot be told apart from that value.
        /// </summary>
        private DateTime _wintime;
        private DateTime _addtime;
        private long _hangbiaoshi;
        /// <summary>
        /// 自动增量id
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
        /// 用户名
        /// </summary>
        public string nickName
        {
            set { _nickname = value; }
            get { return _nickname; }
        }
        /// <summary>
        /// 输赢金额
        /// </summary>
        public long myMoney
        {
            set { _mymoney = value; }
            get { return _mymoney; }
        }
        /// <summary>
        /// 该笔记录胜率
        /// </summary>
        public long myWar
        {
            set { _mywar = value; }
            get { return _mywar; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public long state
        {
            set { _state = value; }
            get { return _state; }
        }
        /// <summary>
        /// 赢家id
        /// </summary>
        public long winUserid
        {
            set { _winuserid = value; }
            get { return _winuserid; }
        }
        /// <summary>
        /// 赢家昵称
        /// </summary>
        public string winNickname
        {
            set { _winnickname = value; }
            get { return _winnickname; }
        }
        /// <summary>
        /// 输家胜率
        /// </summary>
        public long winWar
        {
            set { _winwar = value; }
            get { return _winwar; }
        }
        /// <summary>
        /// 开奖时间
        /// </summary>
        public DateTime winTime
        {
            set { _wintime = value; }
            get { return _wintime; }
        }
        /// <summary>
        /// 下注时间
        /// </summary>
        public DateTime addtime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }
        /// <summary>
        /// 标志
        /// </summary>
        public long HangBiaoShi
        {
            set { _hangbiaoshi = value; }
            get { return _hangbiaoshi; }
        }
        #endregion Model

    }
}
