/*
 * Serializable holder for eleven values, each kept in a private backing field behind a public
 * get/set property, with no validation or computation.
 */
using System;
namespace BralaRia.ClassManager.Model
{
	/// <summary>
	/// wap2_games_lucky28User:实体类
	/// </summary>
	[Serializable]
	public class wap2_games_lucky28User_Model
	{
		/// <summary>
		/// Leaves every long field at 0 and both strings null until they are set.
		/// </summary>
		public wap2_games_lucky28User_Model()
		{}
		#region Model
		private long _id;
		private long _siteid;
		private long _userid;
		private string _nickname;
		private long _periodid;
		private long _types;
		/// <summary>
		/// typesName is stored separately from types, and nothing in the class keeps the two
		/// consistent.
		/// </summary>
		private string _typesname;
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
		public long HangBiaoShi
		{
			set{ _hangbiaoshi=value;}
			get{return _hangbiaoshi;}
		}
		#endregion Model

	}
}
