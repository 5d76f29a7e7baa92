/*
 * Serializable entity for one row of the wap_clan_list table, holding a clan's identity, creator,
 * membership counts, money, level, settings and administrator text. Every property is a bare
 * get/set over its own field. Nothing here checks a value or keeps related values consistent.
 */
using System;
namespace BralaRia.ClassManager.Model
{
    /// <summary>
    /// 数据库:ELSAREN
    /// 表:wap_clan_list
    /// 实体类wap_clan_list_Model
    /// 模型生成时间:2015/8/19 10:18:47    
    /// </summary>	
	[Serializable]
	public class wap_clan_list_Model
	{		
        #region Model
        private long _id;
        private long _siteid;
        private long _createid;
        private string _clan_name;
        /// <summary>
        /// Current and maximum member counts are separate plain longs. The setters accept a current
        /// count above the maximum, so any limit has to be kept by callers.
        /// </summary>
        private long _clan_membercount;
        private long _clan_money;
        private long _clan_mark;
        /// <summary>
        /// DateTime cannot be null, so an unset clan_createdate reads as DateTime.MinValue.
        /// </summary>
        private DateTime _clan_createdate;
        private long _clan_joinmoney;
        private string _clan_img;
        private string _clan_notice;
        /// <summary>
        /// clan_join is a bool and defaults to false. The bbs and chat switches below are longs, so
        /// what their values mean depends on what callers store.
        /// </summary>
        private bool _clan_join;
        private long _clan_bbs;
        private long _clan_chat;
        private long _hangbiaoshi;
        private long _clan_maxmembercount;
        /// <summary>
        /// The spelling adminstrator is used for both the field and the property. It holds a single
        /// string value.
        /// </summary>
        private string _adminstrator;
        /// <summary>
        /// 魔兽工会ID
        /// </summary>
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 网站ID
        /// </summary>
        public long siteid
        {
            set { _siteid = value; }
            get { return _siteid; }
        }
        /// <summary>
        /// 创建人ID
        /// </summary>
        public long createid
        {
            set { _createid = value; }
            get { return _createid; }
        }
        /// <summary>
        /// 工会名称
        /// </summary>
        public string clan_name
        {
            set { _clan_name = value; }
            get { return _clan_name; }
        }
        /// <summary>
        /// 工会当前人数
        /// </summary>
        public long clan_memberCount
        {
            set { _clan_membercount = value; }
            get { return _clan_membercount; }
        }
        /// <summary>
        /// 金额
        /// </summary>
        public long clan_money
        {
            set { _clan_money = value; }
            get { return _clan_money; }
        }
        /// <summary>
        /// 工会等级
        /// </summary>
        public long clan_mark
        {
            set { _clan_mark = value; }
            get { return _clan_mark; }
        }
        /// <summary>
        /// 建立日期
        /// </summary>
        public DateTime clan_createdate
        {
            set { _clan_createdate = value; }
            get { return _clan_createdate; }
        }
        /// <summary>
        /// 加入门槛
        /// </summary>
        public long clan_joinmoney
        {
            set { _clan_joinmoney = value; }
            get { return _clan_joinmoney; }
        }        
        /// <summary>
        /// 工会图片
        /// </summary>
        public string clan_img
        {
            set { _clan_img = value; }
            get { return _clan_img; }
        }
        /// <summary>
        /// 工会公告
        /// </summary>
        public string clan_notice
        {
            set { _clan_notice = value; }
            get { return _clan_notice; }
        }
        /// <summary>
        /// 是否准许申请
        /// </summary>
        public bool clan_join
        {
            set { _clan_join = value; }
            get { return _clan_join; }
        }
        /// <summary>
        /// 公告是否开启
        /// </summary>
        public long clan_bbs
        {
            set { _clan_bbs = value; }
            get { return _clan_bbs; }
        }
        /// <summary>
        /// 聊天室是否开启
        /// </summary>
        public long clan_chat
        {
            set { _clan_chat = value; }
            get { return _clan_chat; }
        }
        /// <summary>
        /// 标识
        /// </summary>
        public long HangBiaoShi
        {
            set { _hangbiaoshi = value; }
            get { return _hangbiaoshi; }
        }
        /// <summary>
        /// 最大人数
        /// </summary>
        public long clan_maxMemberCount
        {
            set { _clan_maxmembercount = value; }
            get { return _clan_maxmembercount; }
        }
        /// <summary>
        /// 获取或者设置工会管理员
        /// </summary>
        public string adminstrator
        {
            set { _adminstrator = value; }
            get { return _adminstrator; }

        }

		#endregion Model
	}
}
