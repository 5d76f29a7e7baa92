/*
 * Reads and writes rows of the wap2_games_lucky28 table through the connection string that the
 * constructor looks up by instance name. Each method builds one SQL text and hands it to
 * DbHelperSQL, which opens a new connection per call. Read methods turn the returned rows into
 * wap2_games_lucky28_Model objects through DataRowToModel. Add, Update, Delete and GetModel(long)
 * pass values as typed parameters. The other GetModel and GetList overloads paste a caller-built
 * where or order clause straight into the text. Paging goes through the UP_GetRecordByPage or
 * UP_GetRecordByPageOrder procedures, and GetListVo wraps the second one into a model list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using BralaRia.ClassManager.ExUtility;
using BralaRia.ClassManager.Model;
namespace BralaRia.ClassManager.DAL
{
	/// <summary>
	/// 数据访问类:wap2_games_lucky28
	/// </summary>
	public class wap2_games_lucky28_DAL
	{
		private string _InstanceName = "kelinkWAP_Check";
		/// <summary>
		/// Resolved once by the constructor from appSettings and reused by every call; if the key
		/// is missing this stays null and each query fails when its connection is opened.
		/// </summary>
		private string _ConnStr = "";
		public wap2_games_lucky28_DAL(string InstanceName)
		{
			_InstanceName = InstanceName;
			_ConnStr = PubConstant.GetConnectionString(_InstanceName);
		}

		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(wap2_games_lucky28_Model model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into wap2_games_lucky28(");
			// id is not in the column list: the database assigns it, and the select @@IDENTITY
			// appended below reads it back in the same batch.
			strSql.Append("siteid,periodID,startTime,endTime,num1,num2,num3,Result,People,winAllMoney,HangBiaoShi)");
			strSql.Append(" values (");
			strSql.Append("@siteid,@periodID,@startTime,@endTime,@num1,@num2,@num3,@Result,@People,@winAllMoney,@HangBiaoShi)");
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@periodID", SqlDbType.BigInt),
					new SqlParameter("@startTime", SqlDbType.DateTime),
					new SqlParameter("@endTime", SqlDbType.DateTime),
					new SqlParameter("@num1", SqlDbType.Int),
					new SqlParameter("@num2", SqlDbType.Int),
					new SqlParameter("@num3", SqlDbType.Int),
					new SqlParameter("@Result", SqlDbType.NVarChar),
					new SqlParameter("@People", SqlDbType.BigInt),
					new SqlParameter("@winAllMoney", SqlDbType.BigInt),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			parameters[0].Value = model.siteid;
			parameters[1].Value = model.periodID;
			parameters[2].Value = model.startTime;
			parameters[3].Value = model.endTime;
			parameters[4].Value = model.num1;
			parameters[5].Value = model.num2;
			parameters[6].Value = model.num3;
			// A null Result is stored as NULL, because PrepareCommand replaces null parameter
			// values with DBNull before adding them.
			parameters[7].Value = model.Result;
			parameters[8].Value = model.People;
			parameters[9].Value = model.winAllMoney;
			parameters[10].Value = model.HangBiaoShi;

			object obj = DbHelperSQL.ExecuteScalar(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			// DbHelperSQL.ExecuteScalar maps both an empty result and DBNull to null, and in that
			// case Add returns 1 instead of a row id.
			if (obj == null)
			{
				return 1;
			}
			else
			{
				// SQL Server returns @@IDENTITY as a decimal; Convert.ToInt32 rounds it to int and
				// throws OverflowException once the id passes 2147483647.
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(wap2_games_lucky28_Model model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update wap2_games_lucky28 set ");
			strSql.Append("siteid=@siteid,");
			strSql.Append("periodID=@periodID,");
			strSql.Append("startTime=@startTime,");
			strSql.Append("endTime=@endTime,");
			strSql.Append("num1=@num1,");
			strSql.Append("num2=@num2,");
			strSql.Append("num3=@num3,");
			strSql.Append("Result=@Result,");
			strSql.Append("People=@People,");
			strSql.Append("winAllMoney=@winAllMoney,");
			strSql.Append("HangBiaoShi=@HangBiaoShi");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt),
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@periodID", SqlDbType.BigInt),
					new SqlParameter("@startTime", SqlDbType.DateTime),
					new SqlParameter("@endTime", SqlDbType.DateTime),
					new SqlParameter("@num1", SqlDbType.Int),
					new SqlParameter("@num2", SqlDbType.Int),
					new SqlParameter("@num3", SqlDbType.Int),
					new SqlParameter("@Result", SqlDbType.NVarChar),
					new SqlParameter("@People", SqlDbType.BigInt),
					new SqlParameter("@winAllMoney", SqlDbType.BigInt),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			// The array order differs from the SQL text, where @id comes last; SqlClient binds
			// parameters by name, so only the names have to agree.
			parameters[0].Value = model.id;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.periodID;
			parameters[3].Value = model.startTime;
			parameters[4].Value = model.endTime;
			parameters[5].Value = model.num1;
			parameters[6].Value = model.num2;
			parameters[7].Value = model.num3;
			parameters[8].Value = model.Result;
			parameters[9].Value = model.People;
			parameters[10].Value = model.winAllMoney;
			parameters[11].Value = model.HangBiaoShi;

			// The affected-row count is dropped, so an id that matches no row passes without any
			// error.
			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(long id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap2_games_lucky28 ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)};
			parameters[0].Value = id;

			// As in Update, deleting an id that does not exist is not reported.
			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public wap2_games_lucky28_Model GetModel(long id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 id,siteid,periodID,startTime,endTime,num1,num2,num3,Result,People,winAllMoney,HangBiaoShi from wap2_games_lucky28 ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)};
			parameters[0].Value = id;

			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			// A select always yields one table, so Tables[0] exists; zero rows means no such id
			// and gives null.
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 根据条件得到一个对象实体
		/// </summary>
		public wap2_games_lucky28_Model GetModel(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 id,siteid,periodID,startTime,endTime,num1,num2,num3,Result,People,winAllMoney,HangBiaoShi from wap2_games_lucky28 ");
			// strWhere is appended with no empty check, so it must be a full, non-empty condition;
			// with no order by, the row that top 1 returns among several matches is left to the
			// database.
			strSql.Append(" where " + strWhere);

			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 把一行数据转成对象实体
		/// </summary>
		private wap2_games_lucky28_Model DataRowToModel(DataRow row)
		{
			// Each column is tested through ToString() because DBNull.ToString() is the empty
			// string; a NULL column is skipped and keeps whatever the new model holds by default.
			wap2_games_lucky28_Model model=new wap2_games_lucky28_Model();
			if(row["id"].ToString()!="")
			{
				model.id=long.Parse(row["id"].ToString());
			}
			if(row["siteid"].ToString()!="")
			{
				model.siteid=long.Parse(row["siteid"].ToString());
			}
			if(row["periodID"].ToString()!="")
			{
				model.periodID=long.Parse(row["periodID"].ToString());
			}
			if(row["startTime"].ToString()!="")
			{
				// The date makes a round trip through its text form, written and parsed with the
				// current culture.
				model.startTime=DateTime.Parse(row["startTime"].ToString());
			}
			if(row["endTime"].ToString()!="")
			{
				model.endTime=DateTime.Parse(row["endTime"].ToString());
			}
			if(row["num1"].ToString()!="")
			{
				model.num1=long.Parse(row["num1"].ToString());
			}
			if(row["num2"].ToString()!="")
			{
				model.num2=long.Parse(row["num2"].ToString());
			}
			if(row["num3"].ToString()!="")
			{
				model.num3=long.Parse(row["num3"].ToString());
			}
			// Result is copied without a check, so a NULL Result becomes the empty string, not
			// null.
			model.Result=row["Result"].ToString();
			if(row["People"].ToString()!="")
			{
				model.People=long.Parse(row["People"].ToString());
			}
			if(row["winAllMoney"].ToString()!="")
			{
				model.winAllMoney=long.Parse(row["winAllMoney"].ToString());
			}
			if(row["HangBiaoShi"].ToString()!="")
			{
				model.HangBiaoShi=long.Parse(row["HangBiaoShi"].ToString());
			}
			return model;
		}

		/// <summary>
		/// 获得数据总行数
		/// </summary>
		public int GetListCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(*)");
			strSql.Append(" FROM wap2_games_lucky28 ");
			// An empty or whitespace-only strWhere counts every row; a null strWhere throws
			// NullReferenceException at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// count(*) always returns exactly one row, so the scalar is never null here.
			return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString()).ToString());
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,siteid,periodID,startTime,endTime,num1,num2,num3,Result,People,winAllMoney,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_lucky28 ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of 0 or less drops the clause and returns every matching row; for example, Top
			// 10 with filedOrder "id desc" yields the ten rows with the highest ids.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" id,siteid,periodID,startTime,endTime,num1,num2,num3,Result,People,winAllMoney,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_lucky28 ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			if(filedOrder.Trim()!="")
			{
				strSql.Append(" order by " + filedOrder);
			}
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(int PageSize,int PageIndex,int OrderType,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// The procedure is run from a text batch with positional arguments, so their order in
			// this string must follow the procedure's own parameter list.
			strSql.Append("exec UP_GetRecordByPage @tblName,@fldName,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
			SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar)};
			parameters[0].Value = "wap2_games_lucky28";
			parameters[1].Value = "hangbiaoshi";
			parameters[2].Value = PageSize;
			parameters[3].Value = PageIndex;
			parameters[4].Value = 0;
			// OrderType goes into a Bit parameter, so 0 is sent as 0 and any other value as 1.
			parameters[5].Value = OrderType;
			parameters[6].Value = strWhere;
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
		{
			// Forwards to GetPage; the int arguments widen to long unchanged.
			return GetPage(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
		}

		#endregion  BasicMethod

		/// <summary>
		/// 封装后的对象的一个分页方法
		/// </summary>
		public List<wap2_games_lucky28_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
		{
			// Gives null, not an empty list, when the page has no rows, because ToModelList does
			// so.
			return ToModelList(GetPage(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType));
		}


		/// <summary>
		/// 调用UP_GetRecordByPageOrder分页
		/// </summary>
		private DataSet GetPage(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("exec UP_GetRecordByPageOrder @tblName,@fldName,@OrderfldName,@StatfldName,@TotalCount,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
			SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar),
					new SqlParameter("@OrderfldName", SqlDbType.VarChar),
					new SqlParameter("@StatfldName", SqlDbType.VarChar),
					new SqlParameter("@TotalCount", SqlDbType.Int),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar)};
			parameters[0].Value = "wap2_games_lucky28";
			parameters[1].Value = ShowFldName;
			parameters[2].Value = OrderfldName;
			parameters[3].Value = "";
			// TotalCount, PageSize and PageIndex are long here but go into Int parameters, so a
			// value above 2147483647 fails when the command runs.
			parameters[4].Value = TotalCount;
			parameters[5].Value = PageSize;
			parameters[6].Value = PageIndex;
			parameters[7].Value = 0;
			parameters[8].Value = OrderType;
			parameters[9].Value = strWhere;
			return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
		}

		/// <summary>
		/// 把数据集转成对象实体列表,无数据时返回null
		/// </summary>
		private List<wap2_games_lucky28_Model> ToModelList(DataSet ds)
		{
			// A null DataSet, one with no table, or a first table with no rows all give null;
			// otherwise the rows are converted in the order the query returned them.
			if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
				return null;
			List<wap2_games_lucky28_Model> list = new List<wap2_games_lucky28_Model>();
			foreach (DataRow row in ds.Tables[0].Rows)
			{
				list.Add(DataRowToModel(row));
			}
			return list;
		}
	}
}
