/*
 * Holds one row of values in get/set properties with no logic. There is a period id, start and end
 * timestamps, a count, a result string, six separate long amount fields numbered 1 to 6, and a
 * winAllMoney total. Nothing here keeps winAllMoney consistent with the six amounts; whatever code
 * fills the object sets each value on its own.
 */
using System;

namespace BralaRia.ClassManager.Model
{
    [Serializable]
    public class wap2_games_horse_Model
    {
        public wap2_games_horse_Model()
        { }
        #region Model
        private long _id;
        private long _siteid;
        private long _periodid;
        /// <summary>
        /// Unset start and end times read as DateTime.MinValue, and nothing checks that the start
        /// comes before the end.
        /// </summary>
        private DateTime _starttime;
        private DateTime _endtime;
        private long _num;
        /// <summary>
        /// The result is kept as free text and is not parsed or checked here.
        /// </summary>
        private string _result;
        /// <summary>
        /// The six amounts are separate long fields, not a collection, so adding another type means
        /// adding a field and a property.
        /// </summary>
        private long _type1money;
        private long _type2money;
        private long _type3money;
        private long _type4money;
        private long _type5money;
        private long _type6money;
        /// <summary>
        /// Stored on its own, not calculated from the type amounts.
        /// </summary>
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
        public long periodID
        {
            set { _periodid = value; }
            get { return _periodid; }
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
        public string Result
        {
            set { _result = value; }
            get { return _result; }
        }
        public long type1Money
        {
            set { _type1money = value; }
            get { return _type1money; }
        }
        public long type2Money
        {
            set { _type2money = value; }
            get { return _type2money; }
        }
        public long type3Money
        {
            set { _type3money = value; }
            get { return _type3money; }
        }
        public long type4Money
        {
            set { _type4money = value; }
            get { return _type4money; }
        }
        public long type5Money
        {
            set { _type5money = value; }
            get { return _type5money; }
        }
        public long type6Money
        {
            set { _type6money = value; }
            get { return _type6money; }
        }
        public long winAllMoney
        {
            set { _winallmoney = value; }
            get { return _winallmoney; }
        }
        public long HangBiaoShi
        {
            set { _hangbiaoshi = value; }
            get { return _hangbiaoshi; }
        }
        #endregion Model

    }
}
