using System;
namespace BralaRia.ClassManager.Model
{
	/// <summary>
	/// 实体类wap2_games_MarkSix_Model 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class wap2_games_MarkSix_Model
	{
        #region Constructor
        public wap2_games_MarkSix_Model() { }
        #endregion

        #region Model
		/// <summary>
		/// Because the class is [Serializable], binary serialization stores these private fields by
		/// name. Renaming one breaks round-trips of stored instances.
		/// </summary>
		private long _id;
		private long _siteid;
		private string _years;
		private long _period;
		/// <summary>
		/// Balls are kept as text, so comparing or sorting them directly is ordinal: "10" sorts
		/// before "9".
		/// </summary>
		private string _ball1;
		private string _ball2;
		private string _ball3;
		private string _ball4;
		private string _ball5;
		private string _ball6;
		private string _balltema;
		/// <summary>
		/// OpenTime is not nullable and stays DateTime.MinValue until set.
		/// </summary>
		private DateTime _opentime;
		private long _state;
		private long _hangbiaoshi;
		/// <summary>
		/// 开奖结果ID
		/// </summary>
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
		/// 开奖年份
		/// </summary>
		public string years
		{
			set{ _years=value;}
			get{return _years;}
		}
		/// <summary>
		/// 期数
		/// </summary>
		public long period
		{
			set{ _period=value;}
			get{return _period;}
		}
		/// <summary>
		/// 第1颗球
		/// </summary>
		public string ball1
		{
			set{ _ball1=value;}
			get{return _ball1;}
		}
		/// <summary>
		/// 第2颗球
		/// </summary>
		public string ball2
		{
			set{ _ball2=value;}
			get{return _ball2;}
		}
		/// <summary>
		/// 第3颗球
		/// </summary>
		public string ball3
		{
			set{ _ball3=value;}
			get{return _ball3;}
		}
		/// <summary>
		/// 第4颗球
		/// </summary>
		public string ball4
		{
			set{ _ball4=value;}
			get{return _ball4;}
		}
		/// <summary>
		/// 第5颗颗
		/// </summary>
		public string ball5
		{
			set{ _ball5=value;}
			get{return _ball5;}
		}
		/// <summary>
		/// 第6颗球
		/// </summary>
		public string ball6
		{
			set{ _ball6=value;}
			get{return _ball6;}
		}
		/// <summary>
		/// 特码球
		/// </summary>
		public string ballTeMa
		{
			set{ _balltema=value;}
			get{return _balltema;}
		}
		/// <summary>
		/// 开奖时间
		/// </summary>
		public DateTime OpenTime
		{
			set{ _opentime=value;}
			get{return _opentime;}
		}
		/// <summary>
		/// 开奖状态（0：未开奖；1：已开奖(兑奖中)；2：已开奖(兑奖完成)）
		/// </summary>
		public long state
		{
			// Any long is accepted; nothing here limits state to the listed values.
			set{ _state=value;}
			get{return _state;}
		}
		/// <summary>
		/// 站点表ID
		/// </summary>
		public long HangBiaoShi
		{
			set{ _hangbiaoshi=value;}
			get{return _hangbiaoshi;}
		}
		#endregion Model

	}
}
