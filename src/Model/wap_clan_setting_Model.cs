/*
 * Serializable settings record for one wap_clan_setting row, returned by the clan-setting BLL
 * GetModel calls. It has twelve long-valued properties, each a bare get/set over a private field
 * with no range checks, so negative or zero amounts are stored as given. A new instance has every
 * value at 0 until the data layer fills it.
 */
using System;
namespace BralaRia.ClassManager.Model
{
	/// <summary>
	/// wap_clan_setting:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class wap_clan_setting_Model
	{
		public wap_clan_setting_Model()
		{}
		#region Model
		/// <summary>
		/// Long here, while the BLL's Delete and GetModel take an int id.
		/// </summary>
		private long _id;
		private long _siteid;
		private long _createmoney;
		/// <summary>
		/// Still holds whatever the row carries, because the property stays readable and writable.
		/// </summary>
		private long _weekmenber;
		private long _power;
		private long _transfermoney;
		private long _needlvls;
		private long _hangbiaoshi;
		/// <summary>
		/// Kept as a long with no upper bound, so multiplying it by a large member count can
		/// overflow long without a compile-time warning.
		/// </summary>
		private long _addmenberneedmoney;
		private long _maxclan;
		private long _maxclanadd;
		private long _addpowerneedmoney;
		/// <summary>
		/// auto_increment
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
		/// 创建家族时会扣除的金库money
		/// </summary>
		public long createmoney
		{
			set{ _createmoney=value;}
			get{return _createmoney;}
		}
		/// <summary>
		/// 已弃用
		/// </summary>
		public long weekmenber
		{
			set{ _weekmenber=value;}
			get{return _weekmenber;}
		}
		/// <summary>
		/// 创立时候默认的推广力
		/// </summary>
		public long power
		{
			set{ _power=value;}
			get{return _power;}
		}
		/// <summary>
		/// 已弃用
		/// </summary>
		public long transfermoney
		{
			set{ _transfermoney=value;}
			get{return _transfermoney;}
		}
		/// <summary>
		/// 需要会员等级达到的值，才可申请，或创建家族
		/// </summary>
		public long needlvls
		{
			set{ _needlvls=value;}
			get{return _needlvls;}
		}
		/// <summary>
		/// 总算库时  这里是每日的升级家族时间
		/// </summary>
		public long HangBiaoShi
		{
			set{ _hangbiaoshi=value;}
			get{return _hangbiaoshi;}
		}
		/// <summary>
		/// 扩充家族人数需要的每人花费
		/// </summary>
		public long addMenberNeedMoney
		{
			set{ _addmenberneedmoney=value;}
			get{return _addmenberneedmoney;}
		}
		/// <summary>
		/// 家族最大人数
		/// </summary>
		public long maxclan
		{
			// Nothing here ties this value to maxclanadd. Any ordering or limit between them has
			// to be enforced elsewhere.
			set{ _maxclan=value;}
			get{return _maxclan;}
		}
		/// <summary>
		/// 每次升级家族会增加的最大人数
		/// </summary>
		public long maxclanadd
		{
			// Zero is accepted, and the setter cannot reject negative values.
			set{ _maxclanadd=value;}
			get{return _maxclanadd;}
		}
		/// <summary>
		/// 每增加一个，需要的推广力
		/// </summary>
		public long addPowerNeedMoney
		{
			set{ _addpowerneedmoney=value;}
			get{return _addpowerneedmoney;}
		}
		#endregion Model

	}
}
