/*
 * Serializable record for one wap2_games_touzi row, used as the argument and return type of the
 * touzi BLL and DAL calls. It has sixteen plain properties, each reading and writing one private
 * field with no checks. A new object holds 0 in every long, DateTime.MinValue in both times and
 * null in Result, so unset values look like real zeros.
 */
using System;
namespace BralaRia.ClassManager.Model
{
	/// <summary>
	/// wap2_games_touzi:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class wap2_games_touzi_Model
	{
		public wap2_games_touzi_Model()
		{}
		#region Model
		private long _id;
		private long _siteid;
		/// <summary>
		/// The property touziID is spelled differently from this field. Serializers that go by
		/// fields see the lowercase name.
		/// </summary>
		private long _touziid;
		private DateTime _starttime;
		private DateTime _endtime;
		private long _num1;
		private long _num2;
		private long _num3;
		/// <summary>
		/// The only reference-typed field, so it is the only one that can be null.
		/// </summary>
		private string _result;
		/// <summary>
		/// The five typeNMoney fields are separate longs, not a collection. Adding a sixth means a
		/// new field, a new property and a DAL change.
		/// </summary>
		private long _type1money;
		private long _type2money;
		private long _type3money;
		private long _type4money;
		private long _type5money;
		private long _winallmoney;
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
		public long touziID
		{
			set{ _touziid=value;}
			get{return _touziid;}
		}
		public DateTime startTime
		{
			set{ _starttime=value;}
			get{return _starttime;}
		}
		public DateTime endTime
		{
			set{ _endtime=value;}
			get{return _endtime;}
		}
		public long num1
		{
			set{ _num1=value;}
			get{return _num1;}
		}
		public long num2
		{
			set{ _num2=value;}
			get{return _num2;}
		}
		public long num3
		{
			set{ _num3=value;}
			get{return _num3;}
		}
		public string Result
		{
			set{ _result=value;}
			get{return _result;}
		}
		public long type1Money
		{
			set{ _type1money=value;}
			get{return _type1money;}
		}
		public long type2Money
		{
			set{ _type2money=value;}
			get{return _type2money;}
		}
		public long type3Money
		{
			set{ _type3money=value;}
			get{return _type3money;}
		}
		public long type4Money
		{
			set{ _type4money=value;}
			get{return _type4money;}
		}
		public long type5Money
		{
			set{ _type5money=value;}
			get{return _type5money;}
		}
		public long winAllMoney
		{
			set{ _winallmoney=value;}
			get{return _winallmoney;}
		}
		public long HangBiaoShi
		{
			set{ _hangbiaoshi=value;}
			get{return _hangbiaoshi;}
		}
		#endregion Model

	}
}
