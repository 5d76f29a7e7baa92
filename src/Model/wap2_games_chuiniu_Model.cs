/*
 * Holds one game record as plain get/set properties over private fields, with no validation or
 * logic. It carries an initiator's user id and nickname, a question with two answers, a stake, the
 * initiator's answer, a state, the winner's id, nickname and answer, two timestamps and a row
 * marker. It is marked Serializable so instances can be serialized field by field.
 */
using System;
namespace BralaRia.ClassManager.Model
{
	/// <summary>
	/// 吹牛对局表:数据实体类
	/// </summary>
	[Serializable]
	public class wap2_games_chuiniu_Model
	{
        #region Model
		/// <summary>
		/// With this empty constructor, numbers are 0, strings are null and both DateTime fields
		/// are DateTime.MinValue until properties are set.
		/// </summary>
		public wap2_games_chuiniu_Model()
		{}
		#region Model
		private long _id;
		private long _siteid;
		private long _userid;
		private string _nickname;
		private string _question;
		private string _answer1;
		private string _answer2;
		private long _mymoney;
		/// <summary>
		/// myAnswer and winAnswer are longs while Answer1 and Answer2 are strings, so the answer
		/// fields hold a number, not answer text.
		/// </summary>
		private long _myanswer;
		private long _state;
		private long _winuserid;
		private string _winnickname;
		private long _winanswer;
		private DateTime _wintime;
		private DateTime _addtime;
		private long _hangbiaoshi;
		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 站点ID
		/// </summary>
		public long siteid
		{
			set{ _siteid=value;}
			get{return _siteid;}
		}
		/// <summary>
		/// 发起用户
		/// </summary>
		public long userid
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		/// <summary>
		/// 发起昵称
		/// </summary>
		public string nickName
		{
			// Property names differ in casing from their fields (nickName over _nickname, Question
			// over _question), so anything that reads field names sees the lowercase forms.
			set{ _nickname=value;}
			get{return _nickname;}
		}
		/// <summary>
		/// 题目
		/// </summary>
		public string Question
		{
			set{ _question=value;}
			get{return _question;}
		}
		/// <summary>
		/// 答案1
		/// </summary>
		public string Answer1
		{
			set{ _answer1=value;}
			get{return _answer1;}
		}
		/// <summary>
		/// 答案2
		/// </summary>
		public string Answer2
		{
			set{ _answer2=value;}
			get{return _answer2;}
		}
		/// <summary>
		/// 发起金额
		/// </summary>
		public long myMoney
		{
			set{ _mymoney=value;}
			get{return _mymoney;}
		}
		/// <summary>
		/// 我的答案
		/// </summary>
		public long myAnswer
		{
			set{ _myanswer=value;}
			get{return _myanswer;}
		}
		/// <summary>
		/// 对局状态
		/// </summary>
		public long state
		{
			set{ _state=value;}
			get{return _state;}
		}
		/// <summary>
		/// 胜方用户
		/// </summary>
		public long winUserid
		{
			set{ _winuserid=value;}
			get{return _winuserid;}
		}
		/// <summary>
		/// 胜方昵称
		/// </summary>
		public string winNickname
		{
			set{ _winnickname=value;}
			get{return _winnickname;}
		}
		/// <summary>
		/// 胜方答案
		/// </summary>
		public long winAnswer
		{
			set{ _winanswer=value;}
			get{return _winanswer;}
		}
		/// <summary>
		/// 获胜时间
		/// </summary>
		public DateTime winTime
		{
			set{ _wintime=value;}
			get{return _wintime;}
		}
		/// <summary>
		/// 发起时间
		/// </summary>
		public DateTime addtime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		/// <summary>
		/// 行标识
		/// </summary>
		public long HangBiaoShi
		{
			set{ _hangbiaoshi=value;}
			get{return _hangbiaoshi;}
		}
		#endregion Model
        #endregion
    }
}
