/*
 * Holds one row of values in plain get/set properties, with no validation or calculation. Several
 * values are decimals and the rest are longs, a string and a timestamp, and each property only
 * stores and returns its private field. Unset numbers stay at 0, the string at null and the
 * timestamp at DateTime.MinValue. The Serializable attribute lets instances go through .NET
 * serialization.
 */
using System;

namespace BralaRia.ClassManager.Model
{
    /// <summary>
    /// Every field is a long, decimal, string or DateTime, and none is marked NonSerialized, so all
    /// of them are included when an instance is serialized.
    /// </summary>
    [Serializable]
    public class wap2_games_TBaPay_Temp_Model
    {
        public wap2_games_TBaPay_Temp_Model()
        { }
        #region Model
        private long _id;
        private long _siteid;
        private long _userid;
        private long _bookid;
        /// <summary>
        /// Eight of the fields are decimals, so those values keep fractional digits that the long
        /// fields cannot hold.
        /// </summary>
        private decimal _p_pk;
        private decimal _p_dx_pk;
        private long _p_pn;
        private decimal _p_one_lu;
        private decimal _p_two_lu;
        private decimal _p_big_lu;
        private decimal _p_small_lu;
        private decimal _p_bzs_lu;
        private decimal _p_bzp_lu;
        private decimal _p_bzx_lu;
        private string _temps;
        /// <summary>
        /// A value type, so an instance that is never set reads as DateTime.MinValue and not null.
        /// </summary>
        private DateTime _addtime;
        /// <summary>
        /// The backing field is lowercase but the public property is HangBiaoShi; code that reaches
        /// it by reflection or binding must use the property's casing.
        /// </summary>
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
        public long bookid
        {
            set { _bookid = value; }
            get { return _bookid; }
        }
        public decimal p_pk
        {
            set { _p_pk = value; }
            get { return _p_pk; }
        }
        public decimal p_dx_pk
        {
            set { _p_dx_pk = value; }
            get { return _p_dx_pk; }
        }
        public long p_pn
        {
            set { _p_pn = value; }
            get { return _p_pn; }
        }
        public decimal p_one_lu
        {
            set { _p_one_lu = value; }
            get { return _p_one_lu; }
        }
        public decimal p_two_lu
        {
            set { _p_two_lu = value; }
            get { return _p_two_lu; }
        }
        public decimal p_big_lu
        {
            set { _p_big_lu = value; }
            get { return _p_big_lu; }
        }
        public decimal p_small_lu
        {
            set { _p_small_lu = value; }
            get { return _p_small_lu; }
        }
        public decimal p_bzs_lu
        {
            set { _p_bzs_lu = value; }
            get { return _p_bzs_lu; }
        }
        public decimal p_bzp_lu
        {
            set { _p_bzp_lu = value; }
            get { return _p_bzp_lu; }
        }
        public decimal p_bzx_lu
        {
            set { _p_bzx_lu = value; }
            get { return _p_bzx_lu; }
        }
        public string temps
        {
            set { _temps = value; }
            get { return _temps; }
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
