using System;
namespace BralaRia.ClassManager.Model
{
	/// <summary>
	/// 实体类wap2_games_MarkSix_bet_Model 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class wap2_games_MarkSix_bet_Model
	{
        #region Constructor
        public wap2_games_MarkSix_bet_Model() { }
        #endregion

        #region Model
		/// <summary>
		/// As a [Serializable] class, its binary form is keyed by these field names. Renaming
		/// _peroid or any other field breaks stored instances.
		/// </summary>
		private long _id;
		private long _siteid;
		private long _bookid;
		private string _years;
		private long _peroid;
		private long _userid;
		private string _nickname;
		/// <summary>
		/// types and state are plain longs, and values outside the ones listed in their comments
		/// are not rejected here.
		/// </summary>
		private long _types;/*0:特码，1：两面*/ 
		/// <summary>
		/// types_content keeps its codes as text, so matching it against a number needs parsing
		/// first.
		/// </summary>
		private string _types_content;
		private long _num;
		private DateTime _bettime;
		/// <summary>
		/// Money amounts are whole longs, so betMoney and GetMoney hold no fractional units.
		/// </summary>
		private long _betmoney;
		private long _getmoney;/*返还金额*/ 
		private long _state;/*0：未开奖；1：已开奖；2:撤回退款*/ 
		private long _attribute;
		private long _hangbiaoshi;
		private string _idname; //会员名称字段
		/// <summary>
		/// 会员名称字段
		/// </summary>
		public string idname
		{
			get { return _idname; }
			set { _idname = value; }
		}

		/// <summary>
		/// ID自增主键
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
		/// 购彩系统账目ID
		/// </summary>
		public long bookid
		{
			set{ _bookid=value;}
			get{return _bookid;}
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
		public long peroid
		{
			set{ _peroid=value;}
			get{return _peroid;}
		}
		/// <summary>
		/// 会员ID
		/// </summary>
		public long userid
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		/// <summary>
		/// 昵称
		/// </summary>
		public string nickname
		{
			set{ _nickname=value;}
			get{return _nickname;}
		}
		/// <summary>
		/// 类型（取和的，=和什么了）
		/// </summary>
		public long types
		{
			set{ _types=value;}
			get{return _types;}
		}
		/// <summary>
		/// 类型值：大小单双（103），龙虎（104），1--49（1--49），合单合双合大合小（109），尾大尾小（110），总单总双总大总小（111），生肖鸡鸭等（112--123）
		/// </summary>
		public string types_content
		{
			set{ _types_content=value;}
			get{return _types_content;}
		}
		/// <summary>
		/// 号码（特码）
		/// </summary>
		public long num
		{
			set{ _num=value;}
			get{return _num;}
		}
		/// <summary>
		/// 下注时间
		/// </summary>
		public DateTime betTime
		{
			// betTime stays DateTime.MinValue until set.
			set{ _bettime=value;}
			get{return _bettime;}
		}
		/// <summary>
		/// 下注金额
		/// </summary>
		public long betMoney
		{
			set{ _betmoney=value;}
			get{return _betmoney;}
		}
		/// <summary>
		/// 返还金额
		/// </summary>
		public long GetMoney
		{
			set{ _getmoney=value;}
			get{return _getmoney;}
		}
		/// <summary>
		/// 状态（0：未开奖；1：已开奖；2:撤回退款）
		/// </summary>
		public long state
		{
			set{ _state=value;}
			get{return _state;}
		}
		/// <summary>
		/// 会员帐户变动属性(暂时为空，日后辅助财务人员凭据)
		/// </summary>
		public long attribute
		{
			set{ _attribute=value;}
			get{return _attribute;}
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
