/*
 * Reads and writes rows of the wap2_games_happyTen_bet table, plus one paged read of
 * wap2_games_happyTen_win_view, for the database instance whose connection string the constructor
 * resolves and keeps in _ConnStr. Every method builds its SQL text in a StringBuilder and hands
 * it, with that connection string, to DbHelperSQL. The result is then returned as a scalar, a
 * DataSet or nothing, or its rows are copied into wap2_games_happyTen_bet_Model objects.
 * Single-row writes and reads bind every value as a SqlParameter and key on siteid plus id. The
 * count and list methods append the caller's strWhere and order text to the statement as literal
 * SQL. Paged reads run the UP_GetRecordByPage or UP_GetRecordByPageOrder procedure, passing the
 * table or view name as a parameter.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using BralaRia.ClassManager.ExUtility;
using BralaRia.ClassManager.Model;
using System.Collections.Generic;
namespace BralaRia.ClassManager.DAL
{
	/// <summary>
	/// 数据访问类:wap2_games_happyTen_bet_Model
	/// </summary>
	public class wap2_games_happyTen_bet_DAL
	{
		/// <summary>
		/// Default instance name; the constructor always overwrites it, so it only lasts until
		/// construction finishes.
		/// </summary>
		private string _InstanceName = "kelinkWAP_Check";
		/// <summary>
		/// Connection string shared by every method. It is resolved once in the constructor, and no
		/// method reopens or changes it, so one instance of this class always talks to one
		/// database.
		/// </summary>
		private string _ConnStr = "";
		/// <summary>
		/// 实例化一个对象
		/// </summary>
		/// <param name="InstanceName">要连接的数据库实例名</param>
		public wap2_games_happyTen_bet_DAL(string InstanceName)
		{
			_InstanceName = InstanceName;
			// Resolution happens here rather than per call, so a bad instance name shows up on the
			// first query, not at construction, unless GetConnectionString itself rejects it.
			_ConnStr = PubConstant.GetConnectionString(_InstanceName);
		}



		#region  BasicMethod


		#region  ExtensionMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model model)
		{
			// The column list leaves out id, so the database supplies that value on insert.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into wap2_games_happyTen_bet(");
			strSql.Append("siteid,bookid,years,peroid,userid,nickname,types,types_content,num,betTime,betMoney,GetMoney,state,attribute,HangBiaoShi)");
			strSql.Append(" values (");
			strSql.Append("@siteid,@bookid,@years,@peroid,@userid,@nickname,@types,@types_content,@num,@betTime,@betMoney,@GetMoney,@state,@attribute,@HangBiaoShi)");
			// Appending select @@IDENTITY to the same batch makes ExecuteScalar return the
			// identity generated by this insert instead of a row count.
			strSql.Append(";select @@IDENTITY");
			// The array order must match the index assignments below. SQL binds by name, but the
			// code fills Value by position.
			SqlParameter[] parameters =
			{
				new SqlParameter("@siteid", SqlDbType.BigInt),
				new SqlParameter("@bookid", SqlDbType.BigInt),
				new SqlParameter("@years", SqlDbType.NVarChar),
				new SqlParameter("@peroid", SqlDbType.BigInt),
				new SqlParameter("@userid", SqlDbType.BigInt),
				new SqlParameter("@nickname", SqlDbType.NVarChar),
				new SqlParameter("@types", SqlDbType.Int),
				new SqlParameter("@types_content", SqlDbType.NVarChar),
				new SqlParameter("@num", SqlDbType.BigInt),
				new SqlParameter("@betTime", SqlDbType.DateTime),
				new SqlParameter("@betMoney", SqlDbType.BigInt),
				new SqlParameter("@GetMoney", SqlDbType.BigInt),
				new SqlParameter("@state", SqlDbType.Int),
				new SqlParameter("@attribute", SqlDbType.Int),
				new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			// Fifteen values map one-to-one onto the fifteen named parameters. Adding a column
			// means adding it to the column list, the values list, the array and this block
			// together.
			parameters[0].Value = model.siteid;
			parameters[1].Value = model.bookid;
			parameters[2].Value = model.years;
			parameters[3].Value = model.peroid;
			parameters[4].Value = model.userid;
			parameters[5].Value = model.nickname;
			parameters[6].Value = model.types;
			parameters[7].Value = model.types_content;
			parameters[8].Value = model.num;
			parameters[9].Value = model.betTime;
			parameters[10].Value = model.betMoney;
			parameters[11].Value = model.GetMoney;
			parameters[12].Value = model.state;
			parameters[13].Value = model.attribute;
			parameters[14].Value = model.HangBiaoShi;

			// ExecuteScalar yields the first column of the first row of the batch's result, which
			// here is the @@IDENTITY value.
			object obj=DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text,strSql.ToString(),parameters);
			// When the scalar comes back null the method returns 1 instead of an id.
			if (obj == null)
			{
				return 1;
			}
			else
			{
				// Convert.ToInt32 accepts the numeric identity value; an identity above
				// Int32.MaxValue would throw OverflowException here.
				return Convert.ToInt32(obj);
			}
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model model)
		{
			// Every column except id and siteid is overwritten from the model, so the caller
			// should start from a fully loaded model (for example from GetModel), or unset fields
			// will write their defaults.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update wap2_games_happyTen_bet set ");
			strSql.Append("bookid=@bookid,");
			strSql.Append("years=@years,");
			strSql.Append("peroid=@peroid,");
			strSql.Append("userid=@userid,");
			strSql.Append("nickname=@nickname,");
			strSql.Append("types=@types,");
			strSql.Append("types_content=@types_content,");
			strSql.Append("num=@num,");
			strSql.Append("betTime=@betTime,");
			strSql.Append("betMoney=@betMoney,");
			strSql.Append("GetMoney=@GetMoney,");
			strSql.Append("state=@state,");
			strSql.Append("attribute=@attribute,");
			strSql.Append("HangBiaoShi=@HangBiaoShi");
			// siteid appears only in the filter. A row is updated only when both siteid and id
			// match, and a non-matching pair changes nothing and raises no error.
			strSql.Append(" where siteid=@siteid and id=@id  ");
						// Here @id comes first and every later index shifts by one compared with
						// Add, so index-based edits must be checked against this array, not Add's.
						SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt),
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@bookid", SqlDbType.BigInt),
					new SqlParameter("@years", SqlDbType.NVarChar),
					new SqlParameter("@peroid", SqlDbType.BigInt),
					new SqlParameter("@userid", SqlDbType.BigInt),
					new SqlParameter("@nickname", SqlDbType.NVarChar),
					new SqlParameter("@types", SqlDbType.Int),
					new SqlParameter("@types_content", SqlDbType.NVarChar),
					new SqlParameter("@num", SqlDbType.BigInt),
					new SqlParameter("@betTime", SqlDbType.DateTime),
					new SqlParameter("@betMoney", SqlDbType.BigInt),
					new SqlParameter("@GetMoney", SqlDbType.BigInt),
					new SqlParameter("@state", SqlDbType.Int),
					new SqlParameter("@attribute", SqlDbType.Int),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			parameters[0].Value = model.id;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.bookid;
			parameters[3].Value = model.years;
			parameters[4].Value = model.peroid;
			parameters[5].Value = model.userid;
			parameters[6].Value = model.nickname;
			parameters[7].Value = model.types;
			parameters[8].Value = model.types_content;
			parameters[9].Value = model.num;
			parameters[10].Value = model.betTime;
			parameters[11].Value = model.betMoney;
			parameters[12].Value = model.GetMoney;
			parameters[13].Value = model.state;
			parameters[14].Value = model.attribute;
			parameters[15].Value = model.HangBiaoShi;

			// The affected-row count is discarded, so the caller cannot tell whether a row was
			// changed.
			DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(Int64 siteid,Int64 id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap2_games_happyTen_bet ");
			// Both keys must match. Passing the right id with another siteid deletes nothing,
			// silently.
			strSql.Append(" where siteid=@siteid and id=@id ");
						SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@id", SqlDbType.BigInt)			};
			parameters[0].Value = siteid;
			parameters[1].Value = id;
			DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(),parameters);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model GetModel(Int64 siteid,Int64 id)
		{
			
			StringBuilder strSql=new StringBuilder();
			// top 1 caps the result at one row even if siteid and id were not unique.
			strSql.Append("select  top 1 id,siteid,bookid,years,peroid,userid,nickname,types,types_content,num,betTime,betMoney,GetMoney,state,attribute,HangBiaoShi from wap2_games_happyTen_bet ");
			strSql.Append(" where siteid=@siteid and id=@id ");
						SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@id", SqlDbType.BigInt)			};
			parameters[0].Value = siteid;
			parameters[1].Value = id;

			// The model is created before the query. Fields whose column is empty keep whatever
			// default the model class gives them.
			BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model model=new BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model();
			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text,strSql.ToString(),parameters);
			// Only the first table and row are read; with no row the method returns null instead
			// of an empty model.
			if(ds.Tables[0].Rows.Count>0)
			{
								// DBNull.ToString() returns an empty string, so each != "" test
								// skips NULL columns and leaves the model field untouched instead
								// of throwing in Parse.
								if(ds.Tables[0].Rows[0]["id"].ToString()!="")
				{
					model.id=long.Parse(ds.Tables[0].Rows[0]["id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["siteid"].ToString()!="")
				{
					model.siteid=long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bookid"].ToString()!="")
				{
					model.bookid=long.Parse(ds.Tables[0].Rows[0]["bookid"].ToString());
				}
				// String columns are copied without a check, so a NULL years, nickname or
				// types_content becomes an empty string.
				model.years=ds.Tables[0].Rows[0]["years"].ToString();
				if(ds.Tables[0].Rows[0]["peroid"].ToString()!="")
				{
					model.peroid=long.Parse(ds.Tables[0].Rows[0]["peroid"].ToString());
				}
				if(ds.Tables[0].Rows[0]["userid"].ToString()!="")
				{
					model.userid=long.Parse(ds.Tables[0].Rows[0]["userid"].ToString());
				}
				model.nickname=ds.Tables[0].Rows[0]["nickname"].ToString();
				if(ds.Tables[0].Rows[0]["types"].ToString()!="")
				{
					model.types=long.Parse(ds.Tables[0].Rows[0]["types"].ToString());
				}
				model.types_content=ds.Tables[0].Rows[0]["types_content"].ToString();
				if(ds.Tables[0].Rows[0]["num"].ToString()!="")
				{
					model.num=long.Parse(ds.Tables[0].Rows[0]["num"].ToString());
				}
				if(ds.Tables[0].Rows[0]["betTime"].ToString()!="")
				{
					// DateTime.Parse reads the culture-formatted text produced by ToString, so the
					// value round-trips through the current culture's date format.
					model.betTime=DateTime.Parse(ds.Tables[0].Rows[0]["betTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["betMoney"].ToString()!="")
				{
					model.betMoney=long.Parse(ds.Tables[0].Rows[0]["betMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GetMoney"].ToString()!="")
				{
					model.GetMoney=long.Parse(ds.Tables[0].Rows[0]["GetMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["state"].ToString()!="")
				{
					model.state=long.Parse(ds.Tables[0].Rows[0]["state"].ToString());
				}
				if(ds.Tables[0].Rows[0]["attribute"].ToString()!="")
				{
					model.attribute=long.Parse(ds.Tables[0].Rows[0]["attribute"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString()!="")
				{
					model.HangBiaoShi=long.Parse(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString());
				}
																																																												// Reached only when a row was found; every non-empty
																																																												// column has been copied by this point.
																																																												return model;
			}
			else
			{
				// Callers must check for null before using the result.
				return null;
			}
		}

		/// <summary>
		/// 获得记录集条数
		/// </summary>
		public int GetListCount(string strWhere)
		{
			// Every count, sum and list method below follows the same rule: strWhere is required
			// (a null value throws at Trim) and, when not blank, is appended after " where "
			// verbatim.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(*)");
			strSql.Append(" FROM wap2_games_happyTen_bet ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// count(*) always returns one row, so the scalar is not null. Its text is parsed back
			// to int.
			return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text,strSql.ToString()).ToString());
		}
		/// <summary>
		/// 获得记录集总金额
		/// </summary>
		public Int64 GetListCount_Money(string strWhere)
		{
			// Stays 0 when the sum comes back NULL, which happens when no row matches.
			Int64 Allmoney = 0;
			StringBuilder strSql = new StringBuilder();
			// Sums the product per row. For example, rows with betMoney 10, num 3 and betMoney 5,
			// num 2 give 30 + 10 = 40. The alias id is only the name read back below.
			strSql.Append("select sum(betMoney*num) as id");
			strSql.Append(" FROM wap2_games_happyTen_bet ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			// The aggregate without group by returns exactly one row, so the loop below runs once.
			DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
			if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					if (dr["id"].ToString() != "")
					{
						// Int64.Parse accepts the whole-number text of the sum.
						Allmoney = Int64.Parse(dr["id"].ToString());
					}
				}
			}
			else { return 0; }
			// Returns the parsed sum, or 0 when the sum was NULL.
			return Allmoney;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns every matching row as a DataSet, with no ordering and no limit.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,siteid,bookid,years,peroid,userid,nickname,types,types_content,num,betTime,betMoney,GetMoney,state,attribute,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_happyTen_bet ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The caller reads the rows from Tables[0] of the returned DataSet.
			return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// Top of zero or less omits the top clause and returns every matching row. Top 5
			// produces "select  top 5 id,...".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" id,siteid,bookid,years,peroid,userid,nickname,types,types_content,num,betTime,betMoney,GetMoney,state,attribute,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_happyTen_bet ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is appended after " order by " verbatim when not blank, for example
			// "betTime desc".
			if(filedOrder.Trim()!="")
			{
				strSql.Append(" order by " + filedOrder);
			}
			return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(int PageSize,int PageIndex,int OrderType,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// The statement is a parameterized exec of a stored procedure. The procedure's columns
			// and paging rules come from the database, not from this class.
			strSql.Append("exec UP_GetRecordByPage @tblName,@fldName,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
			SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar)};
			// The table name is fixed here, so this overload pages only the bet table.
			parameters[0].Value = "wap2_games_happyTen_bet";
            // This column name is passed as the procedure's @fldName argument.
            parameters[1].Value = "hangbiaoshi";

			parameters[2].Value = PageSize;
			parameters[3].Value = PageIndex;
			// IsReCount is always sent as 0 by every paged method in this class.
			parameters[4].Value = 0;
			// OrderType is bound as a Bit, so the int is converted to a bit value before it
			// reaches the procedure.
			parameters[5].Value = OrderType;
			// strWhere is passed as a parameter value here, not spliced into the exec text. Any
			// use of it as SQL happens inside the procedure.
			parameters[6].Value = strWhere;	
			return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text,strSql.ToString(),parameters);
		}

		         /// <summary>
        /// 分页获取列表 ， 显示列自选，排序条件可自选。  
        /// </summary>
        /// <param name="PageSize">每页大小</param>
        /// <param name="PageIndex">当前页</param>
        /// <param name="strWhere">查询条件(注意:不要加where)</param>
        /// <param name="ShowFldName">要查询的字段名称</param>
        /// <param name="OrderfldName">排序字段代表的序号</param>
        /// <param name="TotalCount">总数</param>
        /// <param name="OrderType">1:升序 2：降序</param>
        /// <returns></returns>
        public DataSet GetList(int PageSize, int PageIndex,string strWhere,string ShowFldName ,string OrderfldName ,int TotalCount, int OrderType)
        {
                // Same procedure call as GetListVo and GetListVo_Win, but the DataSet is returned
                // as is, with the caller's column list and ordering.
                StringBuilder strSql=new StringBuilder();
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
				// The bet table is fixed as the source, while the shown columns and order column
				// come from the caller.
				parameters[0].Value = "wap2_games_happyTen_bet";
				parameters[1].Value = ShowFldName;
				parameters[2].Value = OrderfldName;
				// StatfldName is always sent as an empty string by the methods in this class.
				parameters[3].Value = "";
				parameters[4].Value = TotalCount;
				parameters[5].Value = PageSize;
				parameters[6].Value = PageIndex;
				parameters[7].Value = 0;
				// OrderType is again bound as a Bit, like the simple paged overload.
				parameters[8].Value = OrderType;
				parameters[9].Value = strWhere;	
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }
		#endregion  ExtensionMethod
		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<wap2_games_happyTen_bet_Model> GetListVo_ALL(string strWhere)
		{
			// Unlike GetModel, several numeric and date columns below are parsed without an empty
			// check. A NULL in peroid, userid, types, num, betTime, betMoney, GetMoney, state or
			// attribute makes Parse throw FormatException.
			StringBuilder strSql = new StringBuilder();
			List<wap2_games_happyTen_bet_Model> ListVo = new List<wap2_games_happyTen_bet_Model>();
			// select * reads every column, so the lookups below fail with ArgumentException if the
			// table lacks one of the named columns.
			strSql.Append("select * from wap2_games_happyTen_bet ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			// An empty parameter array is passed because the statement has no placeholders.
			SqlParameter[] parameters = {};
			DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
			// When no row matches, the method returns null instead of an empty list.
			if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					wap2_games_happyTen_bet_Model model = new wap2_games_happyTen_bet_Model();
					if (dr["id"].ToString() != "")
					{
						model.id = Int64.Parse(dr["id"].ToString());
					}
					if (dr["siteid"].ToString() != "")
					{
						model.siteid = Int64.Parse(dr["siteid"].ToString());
					}
					if (dr["bookid"].ToString() != "")
					{
						model.bookid = Int64.Parse(dr["bookid"].ToString());
					}
					model.years = dr["years"].ToString();
					// peroid and the fields down to attribute have no NULL guard, unlike id,
					// siteid, bookid and HangBiaoShi.
					model.peroid = Int64.Parse(dr["peroid"].ToString());
					model.userid = Int64.Parse(dr["userid"].ToString());
					model.nickname = dr["nickname"].ToString();
					model.types = Int64.Parse(dr["types"].ToString());
					model.types_content = dr["types_content"].ToString();
					model.num = Int64.Parse(dr["num"].ToString());
					model.betTime = DateTime.Parse(dr["betTime"].ToString());
					model.betMoney = Int64.Parse(dr["betMoney"].ToString());
					model.GetMoney = Int64.Parse(dr["GetMoney"].ToString());
					model.state = Int64.Parse(dr["state"].ToString());
					model.attribute = Int64.Parse(dr["attribute"].ToString());
					if (dr["HangBiaoShi"].ToString() != "")
					{
						model.HangBiaoShi = Int64.Parse(dr["HangBiaoShi"].ToString());
					}
					ListVo.Add(model);
				}
			}
			else { return null; }
			return ListVo;
		}
		/// <summary>
		/// 获取全部中奖注单数据
		/// </summary>
		public List<wap2_games_happyTen_bet_Model> GetListVo_Win(Int64 PageSize, Int64 PageIndex, string strWhere, string ShowFldName, string OrderfldName, Int64 TotalCount, int OrderType)
		{
			// Returns one partial model per row. Only siteid, types, num, attribute, idname and
			// nickname are filled; every other field keeps the model's default.
			StringBuilder strSql = new StringBuilder();
			List<wap2_games_happyTen_bet_Model> ListVo = new List<wap2_games_happyTen_bet_Model>();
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
			// Reads from the win view instead of the bet table. ShowFldName must include siteid,
			// types, num, attribute, idname and nickname, or the column lookups below throw.
			parameters[0].Value = "wap2_games_happyTen_win_view";
			parameters[1].Value = ShowFldName;
			parameters[2].Value = OrderfldName;
			parameters[3].Value = "";
			parameters[4].Value = TotalCount;
			parameters[5].Value = PageSize;
			parameters[6].Value = PageIndex;
			parameters[7].Value = 0;
			parameters[8].Value = OrderType;
			parameters[9].Value = strWhere;
			DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
			if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					wap2_games_happyTen_bet_Model model = new wap2_games_happyTen_bet_Model();
					// siteid is the only column guarded against NULL here. A NULL types, num or
					// attribute throws FormatException in Parse.
					if (dr["siteid"].ToString() != "")
					{
						model.siteid = Int64.Parse(dr["siteid"].ToString());
					}
					model.types = Int64.Parse(dr["types"].ToString());
					model.num = Int64.Parse(dr["num"].ToString());
					model.attribute = Int64.Parse(dr["attribute"].ToString());
					// idname is read only by this method; the bet-table methods never set it.
					model.idname = dr["idname"].ToString();
					model.nickname = dr["nickname"].ToString();
					ListVo.Add(model);
				}
			}
			else { return null; }
			return ListVo;
		}

		/// <summary>
		/// 前台用户注单 
		/// </summary>
		public List<wap2_games_happyTen_bet_Model> GetListVo(Int64 PageSize, Int64 PageIndex, string strWhere, string ShowFldName, string OrderfldName, Int64 TotalCount, int OrderType)
		{
			// Pages the bet table through the same procedure and maps rows like GetListVo_ALL, so
			// ShowFldName must include every column read below.
			StringBuilder strSql = new StringBuilder();
			List<wap2_games_happyTen_bet_Model> ListVo = new List<wap2_games_happyTen_bet_Model>();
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
			// The table here is the bet table, which is the only source difference from
			// GetListVo_Win.
			parameters[0].Value = "wap2_games_happyTen_bet";
			parameters[1].Value = ShowFldName;
			parameters[2].Value = OrderfldName;
			parameters[3].Value = "";
			parameters[4].Value = TotalCount;
			parameters[5].Value = PageSize;
			parameters[6].Value = PageIndex;
			parameters[7].Value = 0;
			parameters[8].Value = OrderType;
			parameters[9].Value = strWhere;
			// Same empty-result rule as the other list methods: no rows gives null, not an empty
			// list.
			DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
			if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					wap2_games_happyTen_bet_Model model = new wap2_games_happyTen_bet_Model();
					if (dr["id"].ToString() != "")
					{
						model.id = Int64.Parse(dr["id"].ToString());
					}
					if (dr["siteid"].ToString() != "")
					{
						model.siteid = Int64.Parse(dr["siteid"].ToString());
					}
					if (dr["bookid"].ToString() != "")
					{
						model.bookid = Int64.Parse(dr["bookid"].ToString());
					}
					model.years = dr["years"].ToString();
					// These parses assume the procedure returned non-NULL values for every
					// unguarded column.
					model.peroid = Int64.Parse(dr["peroid"].ToString());
					model.userid = Int64.Parse(dr["userid"].ToString());
					model.nickname = dr["nickname"].ToString();
					model.types = Int64.Parse(dr["types"].ToString());
					model.types_content = dr["types_content"].ToString();
					model.num = Int64.Parse(dr["num"].ToString());
					model.betTime = DateTime.Parse(dr["betTime"].ToString());
					model.betMoney = Int64.Parse(dr["betMoney"].ToString());
					model.GetMoney = Int64.Parse(dr["GetMoney"].ToString());
					model.state = Int64.Parse(dr["state"].ToString());
					model.attribute = Int64.Parse(dr["attribute"].ToString());
					if (dr["HangBiaoShi"].ToString() != "")
					{
						model.HangBiaoShi = Int64.Parse(dr["HangBiaoShi"].ToString());
					}
					ListVo.Add(model);
				}
			}
			else { return null; }
			// The list keeps the row order returned by the procedure.
			return ListVo;
		}
		#endregion  ExtensionMethod
	}
}
