/*
 * Defines four serializable data-holder classes. Each one pairs public properties with private
 * backing fields. Every property reads or writes its field directly, with no validation,
 * conversion or change notification, so values are stored exactly as assigned. All four share id,
 * siteid and HangBiaoShi properties; in wap2_games_TBaList_Model the id property is spelled ID.
 * Several property names differ in case from their fields. Unset members keep C# defaults: 0,
 * DateTime.MinValue or null.
 */
using System;
namespace BralaRia.ClassManager.Model
{
	/// <summary>
	/// The attribute lets the runtime's serializer handle instances, and every private field,
	/// including backing fields declared after their properties, is part of the serialized state.
	/// </summary>
	[Serializable]
	public class wap_clan_pk_Model
	{
		/// <summary>
		/// The empty constructor leaves every field at its default: 0 for the long fields,
		/// DateTime.MinValue for the dates and null for the strings. The other three classes get
		/// the same result from C#'s implicit parameterless constructor.
		/// </summary>
		public wap_clan_pk_Model(){}
        #region Model
        private long _id;
        private long _siteid;
        private long _userid;
        /// <summary>
        /// jointime and attacktime are non-nullable DateTime, so an unset time reads as
        /// DateTime.MinValue rather than null, and code checking for a missing time must compare
        /// against that value.
        /// </summary>
        private DateTime _jointime;
        private DateTime _attacktime;
        private long _hangbiaoshi;
        /// <summary>
        /// passTime, nickname and idname declare the property first and the backing field after it.
        /// Declaration order has no effect on behaviour.
        /// </summary>
        public long passTime
        {
            set { _passTime = value; }
            get { return _passTime; }
        }
        private long _passTime;
        public string nickname
        {
            set { _nickname = value; }
            get { return _nickname; }
        }

        private string _nickname;
        public string idname
        {
            set { _idname = value; }
            get { return _idname; }
        }
        private string _idname;

        /// <summary>
        /// Unlike the three properties above, these use fields declared at the top of the region.
        /// Each one is a plain get and set, so negative numbers or a null string are stored as
        /// given.
        /// </summary>
        public long id
        {
            set{ _id=value;}
            get{return _id;}
        }
        public long siteid
        {
            set{ _siteid=value;}
            get{return _siteid;}
        }
        public long userid
        {
            set{ _userid=value;}
            get{return _userid;}
        }
        public DateTime jointime
        {
            set{ _jointime=value;}
            get{return _jointime;}
        }
        public DateTime attacktime
        {
            set{ _attacktime=value;}
            get{return _attacktime;}
        }
        public long HangBiaoShi
        {
            set{ _hangbiaoshi=value;}
            get{return _hangbiaoshi;}
        }
        #endregion Model
	}
	/// <summary>
	/// Holds a year string, a period number, eight ball values, an open time and a state. Like the
	/// classes after it, it declares no constructor and performs no checks.
	/// </summary>
	[Serializable]
	public class wap2_games_waBao_Model
	{
        #region Model
        private long _id;
        private long _siteid;
        private string _years;
        private long _period;
        /// <summary>
        /// The eight ball values are strings, not numbers, so comparing or sorting them as stored
        /// is text comparison. For example, "10" comes before "9" until both are converted to
        /// numbers.
        /// </summary>
        private string _ball1;
        private string _ball2;
        private string _ball3;
        private string _ball4;
        private string _ball5;
        private string _ball6;
        private string _ball7;
        private string _ball8;
        private DateTime _opentime;
        /// <summary>
        /// state is an unconstrained long. This class defines no allowed values, so any meaning
        /// given to 0, 1 and so on comes from code outside it.
        /// </summary>
        private long _state;
        private long _hangbiaoshi;
        public long id
        {
            set{ _id=value;}
            get{return _id;}
        }
        public long siteid
        {
            set{ _siteid=value;}
            get{return _siteid;}
        }
        public string years
        {
            set{ _years=value;}
            get{return _years;}
        }
        public long period
        {
            set{ _period=value;}
            get{return _period;}
        }
        public string ball1
        {
            set{ _ball1=value;}
            get{return _ball1;}
        }
        public string ball2
        {
            set{ _ball2=value;}
            get{return _ball2;}
        }
        public string ball3
        {
            set{ _ball3=value;}
            get{return _ball3;}
        }
        public string ball4
        {
            set{ _ball4=value;}
            get{return _ball4;}
        }
        public string ball5
        {
            set{ _ball5=value;}
            get{return _ball5;}
        }
        public string ball6
        {
            set{ _ball6=value;}
            get{return _ball6;}
        }
        public string ball7
        {
            set{ _ball7=value;}
            get{return _ball7;}
        }
        public string ball8
        {
            set{ _ball8=value;}
            get{return _ball8;}
        }
        /// <summary>
        /// The property is OpenTime while its field is _opentime. Code that reads members by name,
        /// such as reflection-based mapping, has to use the property spelling.
        /// </summary>
        public DateTime OpenTime
        {
            set{ _opentime=value;}
            get{return _opentime;}
        }
        public long state
        {
            set{ _state=value;}
            get{return _state;}
        }
        public long HangBiaoShi
        {
            set{ _hangbiaoshi=value;}
            get{return _hangbiaoshi;}
        }
        #endregion Model
	}

	/// <summary>
	/// This is the largest class here, with numeric values split between long and decimal, times as
	/// DateTime and text as string. Every property is still a direct field wrapper.
	/// </summary>
	[Serializable]
	public class wap2_games_TBaList_Model
	{
		#region Model
        private long _id;
        private long _siteid;
        private long _p_id;
        private string _p_title;
        private long _p_type;
        private string _p_one;
        private string _p_two;
        /// <summary>
        /// _p_pk, _p_dx_pk and the seven _lu fields below are decimal rather than double, so they
        /// keep exact base-10 fractions. For example, 1.85 stays 1.85 instead of becoming the
        /// nearest binary value.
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
        private DateTime _p_addtime;
        private DateTime _p_tprtime;
        private long _p_result_one;
        private long _p_result_two;
        /// <summary>
        /// These five values are long rather than bool, so they can hold any number, and nothing
        /// here restricts them to 0 and 1.
        /// </summary>
        private long _p_active;
        private long _p_del;
        private long _p_jc;
        private long _p_zd;
        private long _p_ison;
        private string _p_once;
        private long _p_result_temp1;
        private long _p_result_temp2;
        private DateTime _p_oncetime;
        private DateTime _p_temptime;
        /// <summary>
        /// _p_temptimes is a string kept separately from the DateTime _p_temptime above, and this
        /// class does nothing to keep the two in step.
        /// </summary>
        private string _p_temptimes;
        private string _p_usid;
        private DateTime _p_oncetime2;
        private long _p_isluckone;
        private long _p_islucktwo;
        private long _p_isluckthr;
        private long _hangbiaoshi;
        /// <summary>
        /// This class exposes its key as ID in upper case, while the other three classes use id.
        /// Code that reads models by member name must allow for the difference.
        /// </summary>
        public long ID
        {
            set{ _id=value;}
            get{return _id;}
        }
        public long siteid
        {
            set{ _siteid=value;}
            get{return _siteid;}
        }
        public long p_id
        {
            set{ _p_id=value;}
            get{return _p_id;}
        }
        public string p_title
        {
            set{ _p_title=value;}
            get{return _p_title;}
        }
        public long p_type
        {
            set{ _p_type=value;}
            get{return _p_type;}
        }
        public string p_one
        {
            set{ _p_one=value;}
            get{return _p_one;}
        }
        public string p_two
        {
            set{ _p_two=value;}
            get{return _p_two;}
        }
        public decimal p_pk
        {
            set{ _p_pk=value;}
            get{return _p_pk;}
        }
        public decimal p_dx_pk
        {
            set{ _p_dx_pk=value;}
            get{return _p_dx_pk;}
        }
        public long p_pn
        {
            set{ _p_pn=value;}
            get{return _p_pn;}
        }
        public decimal p_one_lu
        {
            set{ _p_one_lu=value;}
            get{return _p_one_lu;}
        }
        public decimal p_two_lu
        {
            set{ _p_two_lu=value;}
            get{return _p_two_lu;}
        }
        public decimal p_big_lu
        {
            set{ _p_big_lu=value;}
            get{return _p_big_lu;}
        }
        public decimal p_small_lu
        {
            set{ _p_small_lu=value;}
            get{return _p_small_lu;}
        }
        public decimal p_bzs_lu
        {
            set{ _p_bzs_lu=value;}
            get{return _p_bzs_lu;}
        }
        public decimal p_bzp_lu
        {
            set{ _p_bzp_lu=value;}
            get{return _p_bzp_lu;}
        }
        public decimal p_bzx_lu
        {
            set{ _p_bzx_lu=value;}
            get{return _p_bzx_lu;}
        }
        public DateTime p_addtime
        {
            set{ _p_addtime=value;}
            get{return _p_addtime;}
        }
        /// <summary>
        /// The property name p_TPRtime differs in case from its field _p_tprtime, as with ID above.
        /// </summary>
        public DateTime p_TPRtime
        {
            set{ _p_tprtime=value;}
            get{return _p_tprtime;}
        }
        public long p_result_one
        {
            set{ _p_result_one=value;}
            get{return _p_result_one;}
        }
        public long p_result_two
        {
            set{ _p_result_two=value;}
            get{return _p_result_two;}
        }
        public long p_active
        {
            set{ _p_active=value;}
            get{return _p_active;}
        }
        public long p_del
        {
            set{ _p_del=value;}
            get{return _p_del;}
        }
        public long p_jc
        {
            set{ _p_jc=value;}
            get{return _p_jc;}
        }
        public long p_zd
        {
            set{ _p_zd=value;}
            get{return _p_zd;}
        }
        public long p_ison
        {
            set{ _p_ison=value;}
            get{return _p_ison;}
        }
        public string p_once
        {
            set{ _p_once=value;}
            get{return _p_once;}
        }
        public long p_result_temp1
        {
            set{ _p_result_temp1=value;}
            get{return _p_result_temp1;}
        }
        public long p_result_temp2
        {
            set{ _p_result_temp2=value;}
            get{return _p_result_temp2;}
        }
        public DateTime p_oncetime
        {
            set{ _p_oncetime=value;}
            get{return _p_oncetime;}
        }
        public DateTime p_temptime
        {
            set{ _p_temptime=value;}
            get{return _p_temptime;}
        }
        public string p_temptimes
        {
            set{ _p_temptimes=value;}
            get{return _p_temptimes;}
        }
        public string p_usid
        {
            set{ _p_usid=value;}
            get{return _p_usid;}
        }
        public DateTime p_oncetime2
        {
            set{ _p_oncetime2=value;}
            get{return _p_oncetime2;}
        }
        public long p_isluckone
        {
            set{ _p_isluckone=value;}
            get{return _p_isluckone;}
        }
        public long p_islucktwo
        {
            set{ _p_islucktwo=value;}
            get{return _p_islucktwo;}
        }
        public long p_isluckthr
        {
            set{ _p_isluckthr=value;}
            get{return _p_isluckthr;}
        }
        public long HangBiaoShi
        {
            set{ _hangbiaoshi=value;}
            get{return _hangbiaoshi;}
        }
		#endregion Model

	}

	/// <summary>
	/// Holds userid, nickname, periodID, types, typesName, two money values and a state. Nothing in
	/// the class links it to the other models beyond matching property names such as siteid.
	/// </summary>
	[Serializable]
	public class wap2_games_horseUser_Model
	{
        #region Model
        private long _id;
        private long _siteid;
        private long _userid;
        private string _nickname;
        private long _periodid;
        private long _types;
        private string _typesname;
        /// <summary>
        /// myMoney and getMoney are long, so they hold whole numbers only, unlike the decimal
        /// fields of wap2_games_TBaList_Model. A value of 2.5 would have to be rounded or truncated
        /// before it is assigned.
        /// </summary>
        private long _mymoney;
        private long _getmoney;
        private long _state;
        private long _hangbiaoshi;
        public long id
        {
            set{ _id=value;}
            get{return _id;}
        }
        public long siteid
        {
            set{ _siteid=value;}
            get{return _siteid;}
        }
        public long userid
        {
            set{ _userid=value;}
            get{return _userid;}
        }
        public string nickname
        {
            set{ _nickname=value;}
            get{return _nickname;}
        }
        /// <summary>
        /// periodID, typesName, myMoney and getMoney all differ in case from their fields
        /// (_periodid, _typesname, _mymoney, _getmoney), so any name-based mapping must use the
        /// property spelling.
        /// </summary>
        public long periodID
        {
            set{ _periodid=value;}
            get{return _periodid;}
        }
        public long types
        {
            set{ _types=value;}
            get{return _types;}
        }
        public string typesName
        {
            set{ _typesname=value;}
            get{return _typesname;}
        }
        public long myMoney
        {
            set{ _mymoney=value;}
            get{return _mymoney;}
        }
        public long getMoney
        {
            set{ _getmoney=value;}
            get{return _getmoney;}
        }
        public long state
        {
            set{ _state=value;}
            get{return _state;}
        }
        /// <summary>
        /// All four classes end with a long HangBiaoShi backed by _hangbiaoshi, so they share that
        /// property under the same name and type.
        /// </summary>
        public long HangBiaoShi
        {
            set{ _hangbiaoshi=value;}
            get{return _hangbiaoshi;}
        }
        #endregion Model
	}


}
