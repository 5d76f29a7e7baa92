/*
 * Serializable entity that carries one wap2_games_apple row as plain properties, each reading and
 * writing a private backing field with no checks or conversion. A freshly built instance therefore
 * holds 0 in its long fields, DateTime.MinValue in both times and null in Result until a caller
 * sets them. Property names differ in case from their fields in places, such as appleID over
 * _appleid, so a search by field name may miss the property.
 */
using System;
namespace BralaRia.ClassManager.Model
{
    /// <summary>
    /// 实体类wap2_games_apple_Model 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class wap2_games_apple_Model
    {
        /// <summary>
        /// Empty constructor; every value must be assigned through the properties after
        /// construction.
        /// </summary>
        public wap2_games_apple_Model()
        { }
        #region Model
        private long _id;
        private long _siteid;
        private long _appleid;
        /// <summary>
        /// DateTime is a value type, so an unset start or end time reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _starttime;
        private DateTime _endtime;
        private long _num;
        /// <summary>
        /// The only string field in the class, so it is the only property that can be null.
        /// </summary>
        private string _result;
        /// <summary>
        /// The numbered fields follow the sequence 1, 2, 4, 6, 8, 10, 12, 14 as declared; there is
        /// no type3 or other odd number after 1.
        /// </summary>
        private long _type1;
        private long _type2;
        private long _type4;
        private long _type6;
        private long _type8;
        private long _type10;
        private long _type12;
        private long _type14;
        private long _winallmoney;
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
        public long appleID
        {
            set { _appleid = value; }
            get { return _appleid; }
        }
        public DateTime startTime
        {
            set { _starttime = value; }
            get { return _starttime; }
        }
        public DateTime endTime
        {
            set { _endtime = value; }
            get { return _endtime; }
        }
        public long num
        {
            set { _num = value; }
            get { return _num; }
        }
        /// <summary>
        /// Capitalised Result over the lowercase _result; serialisers or mapping code keyed on
        /// member names see the property spelling.
        /// </summary>
        public string Result
        {
            set { _result = value; }
            get { return _result; }
        }
        public long type1
        {
            set { _type1 = value; }
            get { return _type1; }
        }
        public long type2
        {
            set { _type2 = value; }
            get { return _type2; }
        }
        public long type4
        {
            set { _type4 = value; }
            get { return _type4; }
        }
        public long type6
        {
            set { _type6 = value; }
            get { return _type6; }
        }
        public long type8
        {
            set { _type8 = value; }
            get { return _type8; }
        }
        public long type10
        {
            set { _type10 = value; }
            get { return _type10; }
        }
        public long type12
        {
            set { _type12 = value; }
            get { return _type12; }
        }
        public long type14
        {
            set { _type14 = value; }
            get { return _type14; }
        }
        /// <summary>
        /// Stored as long, so any amount held here is a whole number.
        /// </summary>
        public long winAllMoney
        {
            set { _winallmoney = value; }
            get { return _winallmoney; }
        }
        /// <summary>
        /// Last mapped field; the class has no other key besides id.
        /// </summary>
        public long HangBiaoShi
        {
            set { _hangbiaoshi = value; }
            get { return _hangbiaoshi; }
        }
        #endregion Model

    }
}
