using System;
namespace BralaRia.ClassManager.Model
{
	/// <summary>
	/// 实体类wap2_games_TBaPay_super_Model 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class wap2_games_TBaPay_super_Model
	{
		/// <summary>
		/// The parameterless constructor leaves every long at 0 and every string null, so a new
		/// record starts as not open, unsettled and not a red packet.
		/// </summary>
		public wap2_games_TBaPay_super_Model()
		{}
		#region Model
		private long _id;
		private long _siteid;
		private long _payusid;
		private string _payusname;
		/// <summary>
		/// Stored as a long flag, but only 0 and 1 carry a meaning, and other values fall outside
		/// the documented states.
		/// </summary>
		private long _is_open; ///是否为赔率公布的赔率投注0未公布可见 1可见
		/// <summary>
		/// This is held as text rather than a number, so any sum has to be parsed by the caller
		/// before arithmetic.
		/// </summary>
		private string _payview; ///此赔率下本金投注数总和
		/// <summary>
		/// This is a 0/1 flag kept as a string, so compare it against "0" or "1" text and not
		/// against a number.
		/// </summary>
		private string _payviewtime; ///此赔率超出所给送红包时间0未超出 1已超出
		private string _payvieinfo; ///超出时间
		private string _bcid; ///投注|投注人编号
		private string _ptype; ///类型
		private string _paytype; ///投注类型|足球竞猜赛事编号
		/// <summary>
		/// Decimal keeps stake amounts exact, so adding many bets gives no binary rounding drift.
		/// </summary>
		private decimal _paycent; ///投注金额
		private string _payonluone; ///投注一选项
		private string _payonlutwo; ///投注二选项
		private string _payonluthr; ///投注三选项
		private string _p_pk; ///投注队一
		private string _p_dx_pk; ///投注队二
		private string _p_pn; ///平
		private string _p_result; ///竞彩结果
		/// <summary>
		/// -1 marks a cancelled match, so a test such as p_active &gt; 0 treats cancelled and
		/// unfinished matches alike.
		/// </summary>
		private long _p_active; ///竞赛是否已进行？完场？0未完场 1完场 -1取消
		/// <summary>
		/// 0 means not yet drawn, so any settlement check must exclude 0 before it reads a win or a
		/// loss code.
		/// </summary>
		private long _p_case; ///是否竞猜取胜？0未开奖 1胜 2场次中比分不符 3主客队比分开反平 4本方腰斩 5主队扣球1半球 6客队扣球1半球 7			 
		private decimal _p_getmoney; ///比赛开奖派发返还总金额？
		private DateTime _paytimes; ///投注时间
		/// <summary>
		/// itypes says whether this is a red packet, and state is only meaningful when itypes is 1.
		/// </summary>
		private long _itypes; ///是否为红包，0不是 1是
		private long _state; ///红包是否兑换0为否 1是
		private long _hangbiaoshi;

		/// <summary>
		/// int
		/// </summary>
		public long ID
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
		/// 投注|投注人编号
		/// </summary>
		public long payusid
		{
			set{ _payusid=value;}
			get{return _payusid;}
		}
		/// <summary>
		/// 投注|投注人昵称
		/// </summary>
		public string payusname
		{
			set{ _payusname=value;}
			get{return _payusname;}
		}
		/// <summary>
		/// 是否为赔率公布的赔率投注0未公布可见 1可见
		/// </summary>
		public long is_open
		{
			set{ _is_open=value;}
			get{return _is_open;}
		}
		/// <summary>
		/// 此赔率下本金投注数总和
		/// </summary>
		public string payview
		{
			set{ _payview=value;}
			get{return _payview;}
		}
		/// <summary>
		/// 此赔率超出所给送红包时间0未超出 1已超出
		/// </summary>
		public string payViewTime
		{
			set{ _payviewtime=value;}
			get{return _payviewtime;}
		}
		/// <summary>
		/// 超出时间
		/// </summary>
		public string payvieInfo
		{
			set{ _payvieinfo=value;}
			get{return _payvieinfo;}
		}
		/// <summary>
		/// 投注|投注人编号
		/// </summary>
		public string bcid
		{
			set{ _bcid=value;}
			get{return _bcid;}
		}
		/// <summary>
		/// 类型
		/// </summary>
		public string pType
		{
			set{ _ptype=value;}
			get{return _ptype;}
		}
		/// <summary>
		/// 投注类型|足球竞猜赛事编号
		/// </summary>
		public string PayType
		{
			set{ _paytype=value;}
			get{return _paytype;}
		}
		/// <summary>
		/// 投注金额
		/// </summary>
		public decimal payCent
		{
			set{ _paycent=value;}
			get{return _paycent;}
		}
		/// <summary>
		/// 投注一选项
		/// </summary>
		public string payonLuone
		{
			set{ _payonluone=value;}
			get{return _payonluone;}
		}
		/// <summary>
		/// 投注二选项
		/// </summary>
		public string payonLutwo
		{
			set{ _payonlutwo=value;}
			get{return _payonlutwo;}
		}
		/// <summary>
		/// 投注三选项
		/// </summary>
		public string payonLuthr
		{
			set{ _payonluthr=value;}
			get{return _payonluthr;}
		}
		/// <summary>
		/// 投注队一
		/// </summary>
		public string p_pk
		{
			set{ _p_pk=value;}
			get{return _p_pk;}
		}
		/// <summary>
		/// 投注队二
		/// </summary>
		public string p_dx_pk
		{
			set{ _p_dx_pk=value;}
			get{return _p_dx_pk;}
		}
		/// <summary>
		/// 平
		/// </summary>
		public string p_pn
		{
			set{ _p_pn=value;}
			get{return _p_pn;}
		}
		/// <summary>
		/// 竞彩结果
		/// </summary>
		public string p_result
		{
			set{ _p_result=value;}
			get{return _p_result;}
		}
		/// <summary>
		/// 竞赛是否已进行？完场？0未完场 1完场 -1取消
		/// </summary>
		public long p_active
		{
			set{ _p_active=value;}
			get{return _p_active;}
		}
		/// <summary>
		/// 是否竞猜取胜？0未开奖 1胜 2场次中比分不符 3主客队比分开反平 4本方腰斩 5主队扣球1半球 6客队扣球1半球 7			 
		/// </summary>
		public long p_case
		{
			set{ _p_case=value;}
			get{return _p_case;}
		}
		/// <summary>
		/// 比赛开奖派发返还总金额？
		/// </summary>
		public decimal p_getMoney
		{
			set{ _p_getmoney=value;}
			get{return _p_getmoney;}
		}
		/// <summary>
		/// 投注时间
		/// </summary>
		public DateTime paytimes
		{
			// DateTime defaults to DateTime.MinValue when it is never set, so an unset bet time
			// shows as that minimum value and not as null.
			set{ _paytimes=value;}
			get{return _paytimes;}
		}
		/// <summary>
		/// 是否为红包，0不是 1是
		/// </summary>
		public long itypes
		{
			set{ _itypes=value;}
			get{return _itypes;}
		}
		/// <summary>
		/// 红包是否兑换0为否 1是
		/// </summary>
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
