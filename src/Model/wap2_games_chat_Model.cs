/*
 * Holds one row of values in get/set properties that only store and return private fields. It has
 * ids, two strings ending En and Cn, a user id with a nickname, content text, a timestamp, a check
 * value and HangBiaoShi. It is marked Serializable.
 */
using System;

namespace BralaRia.ClassManager.Model
{
    [Serializable]
    public class wap2_games_chat_Model
    {
        public wap2_games_chat_Model()
        { }
        #region Model
        private long _id;
        private long _siteid;
        private string _gameen;
        private string _gamecn;
        private long _userid;
        private string _nickname;
        private string _content;
        private DateTime _addtime;
        private long _ischeck;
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
        /// <summary>
        /// The public names use mixed case (gameEn, gameCn, nickName) while the fields are all
        /// lowercase, so mapping by name must use the property casing.
        /// </summary>
        public string gameEn
        {
            set { _gameen = value; }
            get { return _gameen; }
        }
        public string gameCn
        {
            set { _gamecn = value; }
            get { return _gamecn; }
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
        public string content
        {
            set { _content = value; }
            get { return _content; }
        }
        /// <summary>
        /// Reads DateTime.MinValue until set.
        /// </summary>
        public DateTime addtime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }
        public long ischeck
        {
            set { _ischeck = value; }
            get { return _ischeck; }
        }
        public long HangBiaoShi
        {
            set { _hangbiaoshi = value; }
            get { return _hangbiaoshi; }
        }
        #endregion Model

    }
}
