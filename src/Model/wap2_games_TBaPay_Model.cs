/*
 * Holds one bet record as plain properties over private fields, with no validation, so every value
 * is kept exactly as it was set. payCent, payonLuone, payonLutwo, payonLuthr, p_pk, p_dx_pk and
 * p_getMoney are decimal, paytimes is a DateTime, and the rest except the two strings are long.
 * Nothing in the type ties one field to another; any rule between them has to be kept by the code
 * that fills the record.
 */
using System;
namespace BralaRia.ClassManager.Model
{
	/// <summary>
	/// 实体类wap2_games_TBaPay_Model 。足球竞猜投注
	/// </summary>
	[Serializable]
	public class wap2_games_TBaPay_Model
	{
		public wap2_games_TBaPay_Model()
		{}
		#region Model
		private long _id;
		private long _siteid;
		private long _types;
		/// <summary>
		/// payview and payusname start as null, unlike the numeric fields, which start at 0.
		/// </summary>
		private string _payview;
		private long _payusid;
		private string _payusname;
		private long _bcid;
		private long _ptype;
		private long _paytype;
		private decimal _paycent;
		private decimal _payonluone;
		private decimal _payonlutwo;
		private decimal _payonluthr;
		private decimal _p_pk;
		private decimal _p_dx_pk;
		private long _p_pn;
		private long _p_result_one;
		private long _p_result_two;
		private long _p_active;
		private long _p_case;
		private decimal _p_getmoney;
		/// <summary>
		/// An unset paytimes stays DateTime.MinValue.
		/// </summary>
		private DateTime _paytimes;
		private long _p_result_temp1;
		private long _p_result_temp2;
		private long _itypes;
		private long _state;
		private long _hangbiaoshi;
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
		public long types
		{
			set{ _types=value;}
			get{return _types;}
		}
		public string payview
		{
			set{ _payview=value;}
			get{return _payview;}
		}
		public long payusid
		{
			set{ _payusid=value;}
			get{return _payusid;}
		}
		public string payusname
		{
			set{ _payusname=value;}
			get{return _payusname;}
		}
		public long bcid
		{
			set{ _bcid=value;}
			get{return _bcid;}
		}
		/// <summary>
		/// pType and PayType are separate properties over separate fields, and C# names are
		/// case-sensitive, so the two must not be mixed up.
		/// </summary>
		public long pType
		{
			set{ _ptype=value;}
			get{return _ptype;}
		}
		public long PayType
		{
			set{ _paytype=value;}
			get{return _paytype;}
		}
		public decimal payCent
		{
			set{ _paycent=value;}
			get{return _paycent;}
		}
		public decimal payonLuone
		{
			set{ _payonluone=value;}
			get{return _payonluone;}
		}
		public decimal payonLutwo
		{
			set{ _payonlutwo=value;}
			get{return _payonlutwo;}
		}
		public decimal payonLuthr
		{
			set{ _payonluthr=value;}
			get{return _payonluthr;}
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
		public long p_case
		{
			set{ _p_case=value;}
			get{return _p_case;}
		}
		public decimal p_getMoney
		{
			set{ _p_getmoney=value;}
			get{return _p_getmoney;}
		}
		public DateTime paytimes
		{
			set{ _paytimes=value;}
			get{return _paytimes;}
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
		public long itypes
		{
			set{ _itypes=value;}
			get{return _itypes;}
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
}
