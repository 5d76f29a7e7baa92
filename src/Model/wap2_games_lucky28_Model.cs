/*
 * Serializable data holder for one wap2_games_lucky28 row. It has twelve get/set properties, each
 * backed by a private field with no validation. A new object holds 0 in every long,
 * DateTime.MinValue in both times and null in Result until its setters run.
 */
using System;
namespace BralaRia.ClassManager.Model
{
	/// <summary>
	/// wap2_games_lucky28:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class wap2_games_lucky28_Model
	{
		public wap2_games_lucky28_Model()
		{}
		#region Model
		private long _id;
		private long _siteid;
		private long _periodid;
		/// <summary>
		/// A never-set time stays DateTime.MinValue, so check for that before treating it as a real
		/// start time.
		/// </summary>
		private DateTime _starttime;
		private DateTime _endtime;
		private long _num1;
		private long _num2;
		private long _num3;
		/// <summary>
		/// Starts as null, so readers must handle null Result.
		/// </summary>
		private string _result;
		private long _people;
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
		public long periodID
		{
			set{ _periodid=value;}
			get{return _periodid;}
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
		public long People
		{
			set{ _people=value;}
			get{return _people;}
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
