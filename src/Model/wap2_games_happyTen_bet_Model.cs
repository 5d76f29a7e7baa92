/*
 * Serializable entity holding one wap2_games_happyTen_bet row, with each property a direct getter
 * and setter over a private field and no validation. Until set, long fields read 0, betTime reads
 * DateTime.MinValue, and the string fields years, nickname, types_content and idname read null.
 * The money fields are long, so amounts are whole numbers, and several property names differ in
 * case from their fields, as GetMoney over _getmoney does.
 */
using System;
namespace BralaRia.ClassManager.Model
{
    /// <summary>
    /// 实体类wap2_games_happyTen_bet_Model 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class wap2_games_happyTen_bet_Model
    {
        /// <summary>
        /// Empty constructor; all values are filled in through the properties afterwards.
        /// </summary>
        public wap2_games_happyTen_bet_Model()
        { }
        #region Model
        private long _id;
        private long _siteid;
        private long _bookid;
        /// <summary>
        /// years is a string while peroid beside it is a long, so the two are set and compared
        /// differently.
        /// </summary>
        private string _years;
        private long _peroid;
        private long _userid;
        private string _nickname;
        private long _types;
        private string _types_content;
        private long _num;
        private DateTime _bettime;
        private long _betmoney;
        private long _getmoney;
        private long _state;
        private long _attribute;
        private long _hangbiaoshi;
        /// <summary>
        /// Declared after the other fields but exposed first; its property is the first member
        /// after the constructor.
        /// </summary>
        private string _idname;
        public string idname
        {
            set { _idname = value; }
            get { return _idname; }
        }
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
        public long bookid
        {
            set { _bookid = value; }
            get { return _bookid; }
        }
        public string years
        {
            set { _years = value; }
            get { return _years; }
        }
        public long peroid
        {
            set { _peroid = value; }
            get { return _peroid; }
        }
        public long userid
        {
            set { _userid = value; }
            get { return _userid; }
        }
        public string nickname
        {
            set { _nickname = value; }
            get { return _nickname; }
        }
        public long types
        {
            set { _types = value; }
            get { return _types; }
        }
        /// <summary>
        /// Text companion to the numeric types field; the two are separate and setting one does not
        /// change the other.
        /// </summary>
        public string types_content
        {
            set { _types_content = value; }
            get { return _types_content; }
        }
        public long num
        {
            set { _num = value; }
            get { return _num; }
        }
        /// <summary>
        /// Value type, so an unset betTime is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime betTime
        {
            set { _bettime = value; }
            get { return _bettime; }
        }
        public long betMoney
        {
            set { _betmoney = value; }
            get { return _betmoney; }
        }
        /// <summary>
        /// Starts with a capital G, unlike betMoney, so code that looks members up by name must use
        /// this exact spelling.
        /// </summary>
        public long GetMoney
        {
            set { _getmoney = value; }
            get { return _getmoney; }
        }
        public long state
        {
            set { _state = value; }
            get { return _state; }
        }
        public long attribute
        {
            set { _attribute = value; }
            get { return _attribute; }
        }
        /// <summary>
        /// Capitalised property over the lowercase _hangbiaoshi field, matching the naming on the
        /// apple model.
        /// </summary>
        public long HangBiaoShi
        {
            set { _hangbiaoshi = value; }
            get { return _hangbiaoshi; }
        }
        #endregion Model

    }
}
