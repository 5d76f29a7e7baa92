/*
 * Serializable holder for ten values, each kept in a private backing field behind a public get/set
 * property with no logic of its own.
 */
using System;
namespace BralaRia.ClassManager.Model
{
	/// <summary>
	/// wap2_games_config:实体类
	/// </summary>
	[Serializable]
	public class wap2_games_config_Model
	{
		/// <summary>
		/// Leaves every field at its default until set: 0 for the long fields, null for the strings
		/// and DateTime.MinValue for updateTime and addtime.
		/// </summary>
		public wap2_games_config_Model()
		{}
		#region Model
		private long _id;
		private long _siteid;
		private string _gameen;
		private string _gamecn;
		private string _config;
		/// <summary>
		/// todayTimes, todayMoney and updateTime are stored independently, and nothing in the class
		/// resets or updates the counters.
		/// </summary>
		private long _todaytimes;
		private long _todaymoney;
		private DateTime _updatetime;
		private DateTime _addtime;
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
		public string config
		{
			set{ _config=value;}
			get{return _config;}
		}
		public long todayTimes
		{
			set{ _todaytimes=value;}
			get{return _todaytimes;}
		}
		public long todayMoney
		{
			set{ _todaymoney=value;}
			get{return _todaymoney;}
		}
		public DateTime updateTime
		{
			set{ _updatetime=value;}
			get{return _updatetime;}
		}
		public DateTime addtime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		public long HangBiaoShi
		{
			set{ _hangbiaoshi=value;}
			get{return _hangbiaoshi;}
		}
		#endregion Model

	}
}
