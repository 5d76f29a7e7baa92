/*
 * Holds one row of values in get/set properties with no logic. It pairs a user's id, nickname,
 * money and stone values with the matching winner values (winUserid, winNickname, winStone,
 * winTime), plus a state, an added time and HangBiaoShi. Before the winner values are set they
 * read as 0, null and DateTime.MinValue. It is marked Serializable.
 */
using System;

namespace BralaRia.ClassManager.Model
{
    [Serializable]
    public class wap2_games_stone_Model
    {
        public wap2_games_stone_Model()
        { }
        #region Model
        private long _id;
        private long _siteid;
        private long _userid;
        private string _nickname;
        private long _mymoney;
        private long _mystone;
        /// <summary>
        /// The state is stored as a long, and this class gives no meaning to any particular value.
        /// </summary>
        private long _state;
        private long _winuserid;
        private string _winnickname;
        private long _winstone;
        /// <summary>
        /// Unset, this reads as DateTime.MinValue, which is the only way to tell it from a real
        /// time.
        /// </summary>
        private DateTime _wintime;
        /// <summary>
        /// Separate from winTime, and not set automatically when the object is created.
        /// </summary>
        private DateTime _addtime;
        private long _hangbiaoshi;
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        public long siteid
        {
            set { _siteid = value; }
            get { return _siteid; }
        }
        public long userid
        {
            set { _userid = value; }
            get { return _userid; }
        }
        public string nickName
        {
            set { _nickname = value; }
            get { return _nickname; }
        }
        public long myMoney
        {
            set { _mymoney = value; }
            get { return _mymoney; }
        }
        public long myStone
        {
            set { _mystone = value; }
            get { return _mystone; }
        }
        public long state
        {
            set { _state = value; }
            get { return _state; }
        }
        public long winUserid
        {
            set { _winuserid = value; }
            get { return _winuserid; }
        }
        public string winNickname
        {
            set { _winnickname = value; }
            get { return _winnickname; }
        }
        public long winStone
        {
            set { _winstone = value; }
            get { return _winstone; }
        }
        public DateTime winTime
        {
            set { _wintime = value; }
            get { return _wintime; }
        }
        public DateTime addtime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }
        public long HangBiaoShi
        {
            set { _hangbiaoshi = value; }
            get { return _hangbiaoshi; }
        }
        #endregion Model

    }
}
