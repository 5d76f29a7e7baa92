/*
 * Reads and writes rows of the wap2_games_quankun table through DbHelperSQL, using one connection
 * string resolved from an instance name in the constructor. Add, Update, Delete and GetModel(long)
 * send fixed SQL with typed parameters, while GetModel(string), GetListCount and the first two
 * GetList overloads append caller-written condition and order text to the SQL verbatim. The paged
 * overloads and GetListVo run the stored procedures UP_GetRecordByPage or UP_GetRecordByPageOrder
 * with this table's name fixed. GetModel and GetListVo turn result rows into
 * wap2_games_quankun_Model objects field by field, skipping null columns.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using BralaRia.ClassManager.ExUtility;
using System.Collections.Generic;
namespace BralaRia.ClassManager.DAL
{
	/// <summary>
	/// 数据访问类:wap2_games_quankun_DAL
	/// </summary>
	public class wap2_games_quankun_DAL
	{
		/// <summary>
		/// Only a default; the constructor always overwrites it, so every method works with the
		/// instance name the caller passed in.
		/// </summary>
		private string _InstanceName = "ralnedexWAP_Check";
		private string _ConnStr = "";
		public wap2_games_quankun_DAL(string InstanceName)
		{ _InstanceName = InstanceName;
		  // The connection string is looked up once here and reused by every method, so a changed
		  // configuration is only seen by DAL objects created afterwards.
		  _ConnStr = PubConstant.GetConnectionString(_InstanceName);
		}

        /// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BralaRia.ClassManager.Model.wap2_games_quankun_Model model)
		{
			// The insert names 14 columns and leaves out id, so the database supplies the key; the
			// id on the passed model is ignored.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into wap2_games_quankun(");
			strSql.Append("siteid,periodID,startTime,endTime,num,Result,type1Money,type2Money,type3Money,type4Money,type5Money,type6Money,winAllMoney,HangBiaoShi)");
			strSql.Append(" values (");
			strSql.Append("@siteid,@periodID,@startTime,@endTime,@num,@Result,@type1Money,@type2Money,@type3Money,@type4Money,@type5Money,@type6Money,@winAllMoney,@HangBiaoShi)");
			// Appended to the same command text so that one ExecuteScalar call runs the insert and
			// then returns @@IDENTITY, the last identity value produced in that session, as the
			// scalar result.
			strSql.Append(";select @@IDENTITY");
			// Each parameter is filled by its index below, so the order of this array must match
			// the assignments one for one; inserting a parameter in the middle means renumbering
			// every assignment after it.
			SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@periodID", SqlDbType.BigInt),
					new SqlParameter("@startTime", SqlDbType.DateTime),
					new SqlParameter("@endTime", SqlDbType.DateTime),
					new SqlParameter("@num", SqlDbType.Int),
					new SqlParameter("@Result", SqlDbType.NVarChar),
					new SqlParameter("@type1Money", SqlDbType.BigInt),
					new SqlParameter("@type2Money", SqlDbType.BigInt),
					new SqlParameter("@type3Money", SqlDbType.BigInt),
					new SqlParameter("@type4Money", SqlDbType.BigInt),
					new SqlParameter("@type5Money", SqlDbType.BigInt),
					new SqlParameter("@type6Money", SqlDbType.BigInt),
					new SqlParameter("@winAllMoney", SqlDbType.BigInt),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			parameters[0].Value = model.siteid;
			parameters[1].Value = model.periodID;
			parameters[2].Value = model.startTime;
			parameters[3].Value = model.endTime;
			parameters[4].Value = model.num;
			parameters[5].Value = model.Result;
			parameters[6].Value = model.type1Money;
			parameters[7].Value = model.type2Money;
			parameters[8].Value = model.type3Money;
			parameters[9].Value = model.type4Money;
			parameters[10].Value = model.type5Money;
			parameters[11].Value = model.type6Money;
			parameters[12].Value = model.winAllMoney;
			parameters[13].Value = model.HangBiaoShi;

			object obj =DbHelperSQL.ExecuteScalar(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			if (obj == null)
			{
				return 1;
			}
			else
			{
                // @@IDENTITY comes back as a numeric value, which Convert.ToInt32 turns into the
                // int the method returns.
                return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BralaRia.ClassManager.Model.wap2_games_quankun_Model model)
		{
			// Every one of the 14 data columns is overwritten from the model, so a caller must
			// load the full record first (for example with GetModel) and change only what it
			// needs; a field left unset on a new model writes its default value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update wap2_games_quankun set ");
			strSql.Append("siteid=@siteid,");
			strSql.Append("periodID=@periodID,");
			strSql.Append("startTime=@startTime,");
			strSql.Append("endTime=@endTime,");
			strSql.Append("num=@num,");
			strSql.Append("Result=@Result,");
			strSql.Append("type1Money=@type1Money,");
			strSql.Append("type2Money=@type2Money,");
			strSql.Append("type3Money=@type3Money,");
			strSql.Append("type4Money=@type4Money,");
			strSql.Append("type5Money=@type5Money,");
			strSql.Append("type6Money=@type6Money,");
			strSql.Append("winAllMoney=@winAllMoney,");
			strSql.Append("HangBiaoShi=@HangBiaoShi");
			// Only the row whose key equals model.id is changed; the affected-row count from
			// ExecuteNonQuery is not read, so an id that matches nothing passes silently.
			strSql.Append(" where id=@id  ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt),
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@periodID", SqlDbType.BigInt),
					new SqlParameter("@startTime", SqlDbType.DateTime),
					new SqlParameter("@endTime", SqlDbType.DateTime),
					new SqlParameter("@num", SqlDbType.Int),
					new SqlParameter("@Result", SqlDbType.NVarChar),
					new SqlParameter("@type1Money", SqlDbType.BigInt),
					new SqlParameter("@type2Money", SqlDbType.BigInt),
					new SqlParameter("@type3Money", SqlDbType.BigInt),
					new SqlParameter("@type4Money", SqlDbType.BigInt),
					new SqlParameter("@type5Money", SqlDbType.BigInt),
					new SqlParameter("@type6Money", SqlDbType.BigInt),
					new SqlParameter("@winAllMoney", SqlDbType.BigInt),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			// Unlike Add, index 0 here is @id, so every data field sits one position higher than
			// in Add's array.
			parameters[0].Value = model.id;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.periodID;
			parameters[3].Value = model.startTime;
			parameters[4].Value = model.endTime;
			parameters[5].Value = model.num;
			parameters[6].Value = model.Result;
			parameters[7].Value = model.type1Money;
			parameters[8].Value = model.type2Money;
			parameters[9].Value = model.type3Money;
			parameters[10].Value = model.type4Money;
			parameters[11].Value = model.type5Money;
			parameters[12].Value = model.type6Money;
			parameters[13].Value = model.winAllMoney;
			parameters[14].Value = model.HangBiaoShi;

			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(long id)
		{
			
			// Deletes by key only; an id with no matching row simply affects nothing and raises no
			// error here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap2_games_quankun ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
			parameters[0].Value = id;

			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap2_games_quankun_Model GetModel(long id)
		{
			
			// top 1 on the primary-key filter yields at most one row, so only Rows[0] is read
			// below.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 id,siteid,periodID,startTime,endTime,num,Result,type1Money,type2Money,type3Money,type4Money,type5Money,type6Money,winAllMoney,HangBiaoShi from wap2_games_quankun ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
			parameters[0].Value = id;


			BralaRia.ClassManager.Model.wap2_games_quankun_Model model=new BralaRia.ClassManager.Model.wap2_games_quankun_Model();
			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			// No matching row returns null rather than an empty model, so callers must check for
			// null before using the result.
			if(ds.Tables[0].Rows.Count>0)
			{
                // A SQL NULL arrives as DBNull, whose ToString() is an empty string, so each such
                // check skips null columns and leaves the model's default value for that field
                // instead of letting long.Parse fail.
                if (ds.Tables[0].Rows[0]["id"].ToString() != "")
                {
                    model.id = long.Parse(ds.Tables[0].Rows[0]["id"].ToString());
                }
                if (ds.Tables[0].Rows[0]["siteid"].ToString() != "")
                {
                    model.siteid = long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
                }
                if (ds.Tables[0].Rows[0]["periodID"].ToString() != "")
                {
                    model.periodID = long.Parse(ds.Tables[0].Rows[0]["periodID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["startTime"].ToString() != "")
                {
                    // The DateTime column is turned into text with the current culture's general
                    // format and parsed back with the same culture; that format has no fraction of
                    // a second, so any milliseconds stored in the column are dropped.
                    model.startTime = DateTime.Parse(ds.Tables[0].Rows[0]["startTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["endTime"].ToString() != "")
                {
                    model.endTime = DateTime.Parse(ds.Tables[0].Rows[0]["endTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["num"].ToString() != "")
                {
                    model.num = long.Parse(ds.Tables[0].Rows[0]["num"].ToString());
                }
                // Result is taken without the empty check because a string field can hold the
                // empty text directly; a NULL Result becomes an empty string, not null.
                model.Result = ds.Tables[0].Rows[0]["Result"].ToString();
                if (ds.Tables[0].Rows[0]["type1Money"].ToString() != "")
                {
                    model.type1Money = long.Parse(ds.Tables[0].Rows[0]["type1Money"].ToString());
                }
                if (ds.Tables[0].Rows[0]["type2Money"].ToString() != "")
                {
                    model.type2Money = long.Parse(ds.Tables[0].Rows[0]["type2Money"].ToString());
                }
                if (ds.Tables[0].Rows[0]["type3Money"].ToString() != "")
                {
                    model.type3Money = long.Parse(ds.Tables[0].Rows[0]["type3Money"].ToString());
                }
                if (ds.Tables[0].Rows[0]["type4Money"].ToString() != "")
                {
                    model.type4Money = long.Parse(ds.Tables[0].Rows[0]["type4Money"].ToString());
                }
                if (ds.Tables[0].Rows[0]["type5Money"].ToString() != "")
                {
                    model.type5Money = long.Parse(ds.Tables[0].Rows[0]["type5Money"].ToString());
                }
                if (ds.Tables[0].Rows[0]["type6Money"].ToString() != "")
                {
                    model.type6Money = long.Parse(ds.Tables[0].Rows[0]["type6Money"].ToString());
                }
                if (ds.Tables[0].Rows[0]["winAllMoney"].ToString() != "")
                {
                    model.winAllMoney = long.Parse(ds.Tables[0].Rows[0]["winAllMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HangBiaoShi"].ToString() != "")
                {
                    model.HangBiaoShi = long.Parse(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString());
                }
				return model;
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap2_games_quankun_Model GetModel(string sql)
		{
			
			// The argument is raw condition text placed after " where ", for example "periodID=20
			// and siteid=1" gives "... from wap2_games_quankun  where periodID=20 and siteid=1";
			// it must not be empty, or the statement ends in a bare where and fails to run.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 id,siteid,periodID,startTime,endTime,num,Result,type1Money,type2Money,type3Money,type4Money,type5Money,type6Money,winAllMoney,HangBiaoShi from wap2_games_quankun ");
			strSql.Append(" where "); strSql.Append(sql);
			
			// The parameter array is empty, so any value in the condition has to be written into
			// the sql text by the caller.
			SqlParameter[] parameters = {
					};
			

			// From here on the mapping is identical to GetModel(long), including the
			// first-row-only read and the null return when nothing matches.
			BralaRia.ClassManager.Model.wap2_games_quankun_Model model=new BralaRia.ClassManager.Model.wap2_games_quankun_Model();
			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
                if (ds.Tables[0].Rows[0]["id"].ToString() != "")
                {
                    model.id = long.Parse(ds.Tables[0].Rows[0]["id"].ToString());
                }
                if (ds.Tables[0].Rows[0]["siteid"].ToString() != "")
                {
                    model.siteid = long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
                }
                if (ds.Tables[0].Rows[0]["periodID"].ToString() != "")
                {
                    model.periodID = long.Parse(ds.Tables[0].Rows[0]["periodID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["startTime"].ToString() != "")
                {
                    model.startTime = DateTime.Parse(ds.Tables[0].Rows[0]["startTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["endTime"].ToString() != "")
                {
                    model.endTime = DateTime.Parse(ds.Tables[0].Rows[0]["endTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["num"].ToString() != "")
                {
                    model.num = long.Parse(ds.Tables[0].Rows[0]["num"].ToString());
                }
                model.Result = ds.Tables[0].Rows[0]["Result"].ToString();
                if (ds.Tables[0].Rows[0]["type1Money"].ToString() != "")
                {
                    model.type1Money = long.Parse(ds.Tables[0].Rows[0]["type1Money"].ToString());
                }
                if (ds.Tables[0].Rows[0]["type2Money"].ToString() != "")
                {
                    model.type2Money = long.Parse(ds.Tables[0].Rows[0]["type2Money"].ToString());
                }
                if (ds.Tables[0].Rows[0]["type3Money"].ToString() != "")
                {
                    model.type3Money = long.Parse(ds.Tables[0].Rows[0]["type3Money"].ToString());
                }
                if (ds.Tables[0].Rows[0]["type4Money"].ToString() != "")
                {
                    model.type4Money = long.Parse(ds.Tables[0].Rows[0]["type4Money"].ToString());
                }
                if (ds.Tables[0].Rows[0]["type5Money"].ToString() != "")
                {
                    model.type5Money = long.Parse(ds.Tables[0].Rows[0]["type5Money"].ToString());
                }
                if (ds.Tables[0].Rows[0]["type6Money"].ToString() != "")
                {
                    model.type6Money = long.Parse(ds.Tables[0].Rows[0]["type6Money"].ToString());
                }
                if (ds.Tables[0].Rows[0]["winAllMoney"].ToString() != "")
                {
                    model.winAllMoney = long.Parse(ds.Tables[0].Rows[0]["winAllMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HangBiaoShi"].ToString() != "")
                {
                    model.HangBiaoShi = long.Parse(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString());
                }
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得记录总数
		/// </summary>
		public int GetListCount(string strWhere)
		{
			// strWhere must not be null, since Trim() is called on it; an empty or blank string
			// counts every row of the table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(*)");
			strSql.Append(" FROM wap2_games_quankun ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            // The scalar count is converted through its text with int.Parse, for example a count
            // of 42 becomes "42" and then 42.
            return int.Parse(DbHelperSQL.ExecuteScalar(this._ConnStr, CommandType.Text, strSql.ToString()).ToString());
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns the same 15 columns GetModel reads, as a DataSet, without turning rows into
			// models; with no condition the whole table comes back.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select id,siteid,periodID,startTime,endTime,num,Result,type1Money,type2Money,type3Money,type4Money,type5Money,type6Money,winAllMoney,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_quankun ");
			if(strWhere.Trim()!="")
			{
                strSql.Append(" where " + strWhere); 
			}
            return DbHelperSQL.ExecuteDataset(this._ConnStr, CommandType.Text, strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// For example Top=10, strWhere="siteid=5", filedOrder="id desc" builds "select  top 10
			// id,... FROM wap2_games_quankun  where siteid=5 order by id desc"; Top of zero or
			// less leaves out the top clause and returns all matching rows.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
            strSql.Append(" id,siteid,periodID,startTime,endTime,num,Result,type1Money,type2Money,type3Money,type4Money,type5Money,type6Money,winAllMoney,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_quankun ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder must also be non-null; empty text leaves the row order to the database.
			if(filedOrder.Trim()!="")
			{
				strSql.Append(" order by " + filedOrder);
			}
            return DbHelperSQL.ExecuteDataset(this._ConnStr, CommandType.Text, strSql.ToString());
		}
		
		/// <summary>
		/// 获得查询分页数据
		/// </summary>
		public DataSet GetList(int PageSize,int PageIndex,int OrderType,string strWhere)
		{
			// Paging is done by the stored procedure UP_GetRecordByPage, called by text with named
			// parameters; this method only supplies its arguments and returns its result set
			// unchanged.
			StringBuilder strSql=new StringBuilder();
			   strSql.Append("exec UP_GetRecordByPage @tblName,@fldName,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
		SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar),
					};
			// Table name and field name are fixed here, so callers cannot choose them; the field
			// passed is hangbiaoshi.
			parameters[0].Value = "wap2_games_quankun";
			parameters[1].Value = "hangbiaoshi";
			parameters[2].Value = PageSize;
			parameters[3].Value = PageIndex;
			// IsReCount is always sent as 0 and OrderType is sent as a bit parameter; strWhere
			// goes to the procedure as a parameter rather than being joined into this command
			// text.
			parameters[4].Value = 0;
			parameters[5].Value = OrderType;
			parameters[6].Value = strWhere;	
			return DbHelperSQL.ExecuteDataset(this._ConnStr, CommandType.Text, strSql.ToString(),parameters);
		}
		
		/// <summary>
		/// 获得指定详细查询分页数据
		/// </summary>
		public DataSet GetList(int PageSize,int PageIndex,string strWhere,string ShowFldName,string OrderfldName,int TotalCount,int OrderType)
		{
			// Same pattern as the previous overload but through UP_GetRecordByPageOrder, which
			// also takes the columns to show, the ordering field and a total count supplied by the
			// caller.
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
					new SqlParameter("@strWhere", SqlDbType.VarChar),
					};
			parameters[0].Value = "wap2_games_quankun";
			parameters[1].Value = ShowFldName;
			parameters[2].Value = OrderfldName;
			// StatfldName is always sent as an empty string and IsReCount as 0; only the table
			// name is fixed, the other arguments come from the caller.
			parameters[3].Value = "";
			parameters[4].Value = TotalCount;
			parameters[5].Value = PageSize;
			parameters[6].Value = PageIndex;
			parameters[7].Value = 0;
			parameters[8].Value = OrderType;
			parameters[9].Value = strWhere;	
			return DbHelperSQL.ExecuteDataset(this._ConnStr, CommandType.Text, strSql.ToString(),parameters);
		}
		/// <summary>
		/// 获得查询分页数据
		/// </summary>
		public List<BralaRia.ClassManager.Model.wap2_games_quankun_Model> GetListVo(long PageSize,long PageIndex,string strWhere,string ShowFldName,string OrderfldName,long TotalCount,int OrderType)
		{
			StringBuilder strSql=new StringBuilder();
			// Runs the same UP_GetRecordByPageOrder call as the DataSet overload, then maps each
			// returned row into a model; the long arguments are placed into Int parameters.
			List<BralaRia.ClassManager.Model.wap2_games_quankun_Model> listModel = new List<Model.wap2_games_quankun_Model>();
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
					new SqlParameter("@strWhere", SqlDbType.VarChar),
					};
			parameters[0].Value = "wap2_games_quankun";
			parameters[1].Value = ShowFldName;
			parameters[2].Value = OrderfldName;
			// As in the DataSet overload, StatfldName is sent empty and IsReCount as 0.
			parameters[3].Value = "";
			parameters[4].Value = TotalCount;
			parameters[5].Value = PageSize;
			parameters[6].Value = PageIndex;
			parameters[7].Value = 0;
			parameters[8].Value = OrderType;
			parameters[9].Value = strWhere;
			DataSet ds = DbHelperSQL.ExecuteDataset(this._ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // A missing DataSet, no tables or no rows all return null instead of an empty list, so
            // callers must check for null before iterating.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Rows are mapped in the order the procedure returns them, so the list keeps the
                // page order chosen by OrderfldName and OrderType.
                foreach (DataRow rows in ds.Tables[0].Rows)
                {
                    BralaRia.ClassManager.Model.wap2_games_quankun_Model model = new BralaRia.ClassManager.Model.wap2_games_quankun_Model();
                    // The columns read by name here must be among those requested in ShowFldName;
                    // a column left out of the result makes the DataRow indexer throw.
                    if (rows["id"].ToString() != "")
                    {
                        model.id = long.Parse(rows["id"].ToString());
                    }
                    if (rows["siteid"].ToString() != "")
                    {
                        model.siteid = long.Parse(rows["siteid"].ToString());
                    }
                    if (rows["periodID"].ToString() != "")
                    {
                        model.periodID = long.Parse(rows["periodID"].ToString());
                    }
                    if (rows["startTime"].ToString() != "")
                    {
                        model.startTime = DateTime.Parse(rows["startTime"].ToString());
                    }
                    if (rows["endTime"].ToString() != "")
                    {
                        model.endTime = DateTime.Parse(rows["endTime"].ToString());
                    }
                    if (rows["num"].ToString() != "")
                    {
                        model.num = long.Parse(rows["num"].ToString());
                    }
                    // As in GetModel, a NULL Result becomes an empty string, and every other null
                    // column keeps the model's default.
                    model.Result = rows["Result"].ToString();
                    if (rows["type1Money"].ToString() != "")
                    {
                        model.type1Money = long.Parse(rows["type1Money"].ToString());
                    }
                    if (rows["type2Money"].ToString() != "")
                    {
                        model.type2Money = long.Parse(rows["type2Money"].ToString());
                    }
                    if (rows["type3Money"].ToString() != "")
                    {
                        model.type3Money = long.Parse(rows["type3Money"].ToString());
                    }
                    if (rows["type4Money"].ToString() != "")
                    {
                        model.type4Money = long.Parse(rows["type4Money"].ToString());
                    }
                    if (rows["type5Money"].ToString() != "")
                    {
                        model.type5Money = long.Parse(rows["type5Money"].ToString());
                    }
                    if (rows["type6Money"].ToString() != "")
                    {
                        model.type6Money = long.Parse(rows["type6Money"].ToString());
                    }
                    if (rows["winAllMoney"].ToString() != "")
                    {
                        model.winAllMoney = long.Parse(rows["winAllMoney"].ToString());
                    }
                    if (rows["HangBiaoShi"].ToString() != "")
                    {
                        model.HangBiaoShi = long.Parse(rows["HangBiaoShi"].ToString());
                    }
                    // Each row gets its own new model object, so entries in the list never share
                    // state.
                    listModel.Add(model);
                }
                return listModel;
            }
            else
            {
                return null;
            }
		}

	}
}
