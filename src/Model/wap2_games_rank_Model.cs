/*
 * Serializable holder for eleven values, each kept in a private backing field behind a public
 * get/set property, with no logic beyond storing and returning them.
 */
using System;
namespace BralaRia.ClassManager.Model
{
	/// <summary>
	/// wap2_games_rank:实体类
	/// </summary>
	[Serializable]
	public class wap2_games_rank_Model
	{
		/// <summary>
		/// Leaves every long field at 0 and the three strings null until they are set.
		/// </summary>
		public wap2_games_rank_Model()
		{}
		#region Model
		private long _id;
		private long _siteid;
		private string _gameen;
		private string _gamecn;
		private long _userid;
		private string _nickname;
		/// <summary>
		/// The totals and rank values are separate fields, and the class never derives rankTimes
		/// from TimesTotal or rankMoney from moneyTotal.
		/// </summary>
		private long _timestotal;
		private long _ranktimes;
		private long _moneytotal;
		private long _rankmoney;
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
		public string gameEn
		{
			set{ _gameen=value;}
			get{return _gameen;}
		}
		public string gameCn
		{
			set{ _gamecn=value;}
			get{return _gamecn;}
		}
		public long userid
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		public string nickName
		{
			set{ _nickname=value;}
			get{return _nickname;}
		}
		public long TimesTotal
		{
			set{ _timestotal=value;}
			get{return _timestotal;}
		}
		public long rankTimes
		{
			set{ _ranktimes=value;}
			get{return _ranktimes;}
		}
		public long moneyTotal
		{
			set{ _moneytotal=value;}
			get{return _moneytotal;}
		}
		public long rankMoney
		{
			set{ _rankmoney=value;}
			get{return _rankmoney;}
		}
		public long HangBiaoShi
		{
			set{ _hangbiaoshi=value;}
			get{return _hangbiaoshi;}
		}
		#endregion Model

	}
}
