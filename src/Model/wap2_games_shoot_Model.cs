/*
 * Holds one shoot-game row as a plain serializable record: each private field backs exactly one
 * public property with a plain get and set, and nothing checks ranges or links between fields.
 * Values that are never set keep the C# defaults: 0 for the longs, null for the strings and
 * DateTime.MinValue for the two times.
 */
using System;
namespace BralaRia.ClassManager.Model
{
	/// <summary>
	/// 实体类wap2_games_shoot_Model 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class wap2_games_shoot_Model
	{
		/// <summary>
		/// Empty constructor; callers fill in the fields through the property setters.
		/// </summary>
		public wap2_games_shoot_Model()
		{}
		#region Model
		private long _id;
		private long _siteid;
		private long _userid;
		private string _nickname;
		private long _mymoney;
		private long _myshoot;
		private long _state;
		private long _winuserid;
		private string _winnickname;
		private long _winshoot;
		private DateTime _wintime;
		private DateTime _addtime;
		private long _hangbiaoshi;
		/// <summary>
		/// int
		/// </summary>
		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 站点编号
		/// </summary>
		public long siteid
		{
			set{ _siteid=value;}
			get{return _siteid;}
		}
		/// <summary>
		/// 用户id|退回红包用户id
		/// </summary>
		public long userid
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		/// <summary>
		/// 用户昵称
		/// </summary>
		public string nickName
		{
			set{ _nickname=value;}
			get{return _nickname;}
		}
		/// <summary>
		/// 投入金额
		/// </summary>
		public long myMoney
		{
			set{ _mymoney=value;}
			get{return _mymoney;}
		}
		/// <summary>
		/// 投入射击值
		/// </summary>
		public long myShoot
		{
			set{ _myshoot=value;}
			get{return _myshoot;}
		}
		/// <summary>
		/// 状态|0空|1已投|2中奖退回红包|3退回红包|4|5|6|7|8|9|10
		/// </summary>
		public long state
		{
			set{ _state=value;}
			// Stores the value as given; the listed codes are not enforced here, so any long is
			// accepted.
			get{return _state;}
		}
		/// <summary>
		/// 中奖人id
		/// </summary>
		public long winUserid
		{
			set{ _winuserid=value;}
			// Independent of userid; nothing in this class keeps the winner fields in step with
			// state.
			get{return _winuserid;}
		}
		/// <summary>
		/// 中奖人昵称
		/// </summary>
		public string winNickname
		{
			set{ _winnickname=value;}
			get{return _winnickname;}
		}
		/// <summary>
		/// 中奖射击值
		/// </summary>
		public long winShoot
		{
			set{ _winshoot=value;}
			get{return _winshoot;}
		}
		/// <summary>
		/// 中奖时间
		/// </summary>
		public DateTime winTime
		{
			set{ _wintime=value;}
			get{return _wintime;}
		}
		/// <summary>
		/// 投入时间
		/// </summary>
		public DateTime addtime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		/// <summary>
		/// Stored like the other columns, and stays 0 if it is never set.
		/// </summary>
		public long HangBiaoShi
		{
			set{ _hangbiaoshi=value;}
			get{return _hangbiaoshi;}
		}

		#endregion Model


	}
}
