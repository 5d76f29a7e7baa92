/*
 * Holds one order record as plain properties, each a get/set pair over its own private field with
 * no checks or conversions. The three amount properties are decimal, while the ids, Orderstats and
 * HangBiaoShi are long. The type is marked Serializable so that runtime serializers can copy its
 * fields. Unset properties keep their type defaults: 0 for numbers and null for Orderusname.
 */
using System;
namespace BralaRia.ClassManager.Model
{
	/// <summary>
	/// 实体类wap2_games_TBaOrder_Model 。足球竞猜订单
	/// </summary>
	[Serializable]
	public class wap2_games_TBaOrder_Model
	{
		public wap2_games_TBaOrder_Model()
		{}
		#region Model
		private long _id;
		private long _siteid;
		private long _orderusid;
		private string _orderusname;
		private decimal _orderbanum;
		private decimal _orderfanum;
		private decimal _orderjbnum;
		private long _orderstats;
		private long _hangbiaoshi;
		public long ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public long siteid
		{
			set{ _siteid=value;}
			get{return _siteid;}
		}
		public long Orderusid
		{
			set{ _orderusid=value;}
			get{return _orderusid;}
		}
		public string Orderusname
		{
			set{ _orderusname=value;}
			get{return _orderusname;}
		}
		public decimal Orderbanum
		{
			set{ _orderbanum=value;}
			get{return _orderbanum;}
		}
		public decimal Orderfanum
		{
			set{ _orderfanum=value;}
			get{return _orderfanum;}
		}
		public decimal Orderjbnum
		{
			set{ _orderjbnum=value;}
			get{return _orderjbnum;}
		}
		public long Orderstats
		{
			set{ _orderstats=value;}
			get{return _orderstats;}
		}
		public long HangBiaoShi
		{
			set{ _hangbiaoshi=value;}
			get{return _hangbiaoshi;}
		}
		#endregion Model

	}
}
