/*
 * Holds one clan request row as a serializable property bag, with a plain get and set for each
 * field and no validation. Several fields change meaning with request_type, as their doc comments
 * list, so code must check the type before it reads userid, doid, clan_id or request_state.
 */
using System;
namespace BralaRia.ClassManager.Model
{
	/// <summary>
	/// 实体类wap_clan_request_Model 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class wap_clan_request_Model
	{
		public wap_clan_request_Model()
		{}
		#region Model
        private long _id;
        private long _siteid;
        private long _userid;
        private long _doid;
        private long _clan_id;
        private long _request_state;
        private string _request_message;
        private DateTime _request_time;
        private long _request_type;
        private long _hangbiaoshi;
        private string _nickname;
        private string _idname;
        
     
        /// <summary>
        /// Both this and nickname start as null until a caller sets them.
        /// </summary>
        public string idname
        {
            set { _idname = value; }
            get { return _idname; }
        }
        public string nickname
        {
            set { _nickname = value; }
            get { return _nickname; }
        }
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
		/// 用户ID|当doid为爱心的时候该值为捐赠人ID
		/// </summary>
		public long userid
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		/// <summary>
		/// 执行者|当该值为捐赠的时候该值为被捐赠者的ID
		/// </summary>
		public long doid
		{
			set{ _doid=value;}
			get{return _doid;}
		}
		/// <summary>
		/// 工会ID|当doid为爱心的时候为被捐赠的金额
		/// </summary>
		public long clan_id
		{
			set{ _clan_id=value;}
			get{return _clan_id;}
		}
		/// <summary>
		/// 请求状态|捐赠时为捐赠金额|被捐赠的那个人的得到的经验值-1不同意0待定1同意2职位变更3职位移除
		/// </summary>
		public long request_state
		{
			// Accepts any long; its meaning depends on request_type, and nothing here ties the two
			// together.
			set{ _request_state=value;}
			get{return _request_state;}
		}
		/// <summary>
		/// 请求留言
		/// </summary>
		public string request_message
		{
			set{ _request_message=value;}
			get{return _request_message;}
		}
		/// <summary>
		/// 请求时间
		/// </summary>
		public DateTime request_time
		{
			set{ _request_time=value;}
			// Stays DateTime.MinValue if the row is built without a time.
			get{return _request_time;}
		}
		/// <summary>
		/// 请求类型申请 审批1|投票 赞成 反对2|变更职位3|转入转出公会4|公会捐赠6|被捐赠7或者有爱心8
		/// </summary>
		public long request_type
		{
			set{ _request_type=value;}
			// Not checked against the listed codes; any long is stored.
			get{return _request_type;}
		}
		public long HangBiaoShi
		{
			set{ _hangbiaoshi=value;}
			get{return _hangbiaoshi;}
		}
		#endregion Model

	}
}
