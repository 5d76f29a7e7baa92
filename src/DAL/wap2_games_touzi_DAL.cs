/*
 * Maps rows of the wap2_games_touzi table to and from the model object over SQL Server, using a
 * connection string resolved once at construction from an instance name. Insert, update and delete
 * build parameterized statements and run them through DbHelperSQL. The single-row readers and
 * GetListVo copy each column of a result row into a model, leaving a property at its default when
 * the column is NULL. The list methods return raw DataSets, either from a plain select with an
 * optional filter and order, or from one of two paging stored procedures. GetListVo calls the
 * ordered paging procedure and turns its rows into models. Every method builds its own command
 * through DbHelperSQL with the shared _ConnStr, so an instance keeps no other state between calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using BralaRia.ClassManager.ExUtility;//Please add references
using System.Collections.Generic;
namespace BralaRia.ClassManager.DAL
{
	/// <summary>
	/// 数据访问类:wap2_games_touzi
	/// </summary>
	public class wap2_games_touzi_DAL
	{
        /// <summary>
        /// The constructor overwrites this before any query runs, so every query uses the instance
        /// name the caller passes in.
        /// </summary>
        private string _InstanceName = "kelinkWAP_Check";

        /// <summary>
        /// 字符串连接字符
        /// </summary>
        private string _ConnStr = "";
        /// <summary>
        /// Resolves the connection string once through PubConstant; every method reads _ConnStr, so
        /// an instance stays bound to the database chosen here for its whole life.
        /// </summary>
        public wap2_games_touzi_DAL(string InstanceName) 
        {
            _InstanceName = InstanceName;
            _ConnStr = PubConstant.GetConnectionString(_InstanceName);
        }

		#region  BasicMethod

		 

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BralaRia.ClassManager.Model.wap2_games_touzi_Model model)
		{
			// Inserts every column except id, which the table assigns, and returns the new row's
			// identity.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into wap2_games_touzi(");
			// The column list and the values list must stay in the same order, and each @name must
			// match an entry in the parameters array below.
			strSql.Append("siteid,touziID,startTime,endTime,num1,num2,num3,Result,type1Money,type2Money,type3Money,type4Money,type5Money,winAllMoney,HangBiaoShi)");
			strSql.Append(" values (");
			strSql.Append("@siteid,@touziID,@startTime,@endTime,@num1,@num2,@num3,@Result,@type1Money,@type2Money,@type3Money,@type4Money,@type5Money,@winAllMoney,@HangBiaoShi)");
			// Appending the select in the same batch makes the scalar result of the command the
			// identity value produced by the insert.
			strSql.Append(";select @@IDENTITY");
			// Values are bound by array index in the block below, so adding a column means
			// inserting a parameter here and shifting every later index there.
			SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@touziID", SqlDbType.BigInt),
					new SqlParameter("@startTime", SqlDbType.DateTime),
					new SqlParameter("@endTime", SqlDbType.DateTime),
					new SqlParameter("@num1", SqlDbType.Int),
					new SqlParameter("@num2", SqlDbType.Int),
					new SqlParameter("@num3", SqlDbType.Int),
					new SqlParameter("@Result", SqlDbType.NVarChar),
					new SqlParameter("@type1Money", SqlDbType.BigInt),
					new SqlParameter("@type2Money", SqlDbType.BigInt),
					new SqlParameter("@type3Money", SqlDbType.BigInt),
					new SqlParameter("@type4Money", SqlDbType.BigInt),
					new SqlParameter("@type5Money", SqlDbType.BigInt),
					new SqlParameter("@winAllMoney", SqlDbType.BigInt),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			parameters[0].Value = model.siteid;
			parameters[1].Value = model.touziID;
			parameters[2].Value = model.startTime;
			parameters[3].Value = model.endTime;
			parameters[4].Value = model.num1;
			parameters[5].Value = model.num2;
			parameters[6].Value = model.num3;
			parameters[7].Value = model.Result;
			parameters[8].Value = model.type1Money;
			parameters[9].Value = model.type2Money;
			parameters[10].Value = model.type3Money;
			parameters[11].Value = model.type4Money;
			parameters[12].Value = model.type5Money;
			parameters[13].Value = model.winAllMoney;
			parameters[14].Value = model.HangBiaoShi;

			// ExecuteScalar hands back the first column of the first row, which here is the value
			// of the trailing select @@IDENTITY.
			object obj = DbHelperSQL.ExecuteScalar(_ConnStr,CommandType.Text, strSql.ToString(),parameters);
			// A null scalar yields 1. Otherwise Convert.ToInt32 narrows the identity, and it
			// throws OverflowException once the identity passes 2,147,483,647 (for example
			// 3,000,000,000).
			if (obj == null)
			{
				return 1;
			}
			else
			{
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BralaRia.ClassManager.Model.wap2_games_touzi_Model model)
		{
			// Overwrites every column of the row whose id equals model.id. A model should be fully
			// loaded, for instance by GetModel, before it is changed; any property left unset
			// writes its default over the stored value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update wap2_games_touzi set ");
			strSql.Append("siteid=@siteid,");
			strSql.Append("touziID=@touziID,");
			strSql.Append("startTime=@startTime,");
			strSql.Append("endTime=@endTime,");
			strSql.Append("num1=@num1,");
			strSql.Append("num2=@num2,");
			strSql.Append("num3=@num3,");
			strSql.Append("Result=@Result,");
			strSql.Append("type1Money=@type1Money,");
			strSql.Append("type2Money=@type2Money,");
			strSql.Append("type3Money=@type3Money,");
			strSql.Append("type4Money=@type4Money,");
			strSql.Append("type5Money=@type5Money,");
			strSql.Append("winAllMoney=@winAllMoney,");
			strSql.Append("HangBiaoShi=@HangBiaoShi");
			strSql.Append(" where id=@id  ");
			// @id comes first here, so each index is one higher than in Add. For example,
			// parameters[1] is siteid here but parameters[0] in Add.
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt),
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@touziID", SqlDbType.BigInt),
					new SqlParameter("@startTime", SqlDbType.DateTime),
					new SqlParameter("@endTime", SqlDbType.DateTime),
					new SqlParameter("@num1", SqlDbType.Int),
					new SqlParameter("@num2", SqlDbType.Int),
					new SqlParameter("@num3", SqlDbType.Int),
					new SqlParameter("@Result", SqlDbType.NVarChar),
					new SqlParameter("@type1Money", SqlDbType.BigInt),
					new SqlParameter("@type2Money", SqlDbType.BigInt),
					new SqlParameter("@type3Money", SqlDbType.BigInt),
					new SqlParameter("@type4Money", SqlDbType.BigInt),
					new SqlParameter("@type5Money", SqlDbType.BigInt),
					new SqlParameter("@winAllMoney", SqlDbType.BigInt),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			parameters[0].Value = model.id;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.touziID;
			parameters[3].Value = model.startTime;
			parameters[4].Value = model.endTime;
			parameters[5].Value = model.num1;
			parameters[6].Value = model.num2;
			parameters[7].Value = model.num3;
			parameters[8].Value = model.Result;
			parameters[9].Value = model.type1Money;
			parameters[10].Value = model.type2Money;
			parameters[11].Value = model.type3Money;
			parameters[12].Value = model.type4Money;
			parameters[13].Value = model.type5Money;
			parameters[14].Value = model.winAllMoney;
			parameters[15].Value = model.HangBiaoShi;

            // The affected-row count is discarded, so an id that matches no row changes nothing,
            // and this method raises no error for it.
            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(long id)
		{
			
			// Removes the row with the given id; an id that matches nothing deletes nothing, and
			// this method reports nothing.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap2_games_touzi ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)};
			parameters[0].Value = id;

            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(),parameters);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap2_games_touzi_Model GetModel(long id)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Reads the same columns that Add and Update write, plus id, limited to one row by the
			// id filter.
			strSql.Append("select  top 1 id,siteid,touziID,startTime,endTime,num1,num2,num3,Result,type1Money,type2Money,type3Money,type4Money,type5Money,winAllMoney,HangBiaoShi from wap2_games_touzi ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
			parameters[0].Value = id;

            // The model is created up front but returned only when a row exists.
            BralaRia.ClassManager.Model.wap2_games_touzi_Model model = new BralaRia.ClassManager.Model.wap2_games_touzi_Model();
			// The code reads Tables[0] directly, so it relies on the helper returning a DataSet
			// with at least one table.
			DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(),parameters);
			// No matching row returns null rather than an empty model, so callers must check for
			// null before use.
			if(ds.Tables[0].Rows.Count>0)
			{
				
				// DBNull.ToString() gives an empty string, so each check like this skips NULL
				// columns and leaves that property at its default. For example, a NULL siteid
				// keeps the model's initial siteid.
				if(ds.Tables[0].Rows[0]["id"].ToString()!="")
				{
					model.id=long.Parse(ds.Tables[0].Rows[0]["id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["siteid"].ToString()!="")
				{
					model.siteid=long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
				}
				if(ds.Tables[0].Rows[0]["touziID"].ToString()!="")
				{
					model.touziID=long.Parse(ds.Tables[0].Rows[0]["touziID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["startTime"].ToString()!="")
				{
					// The date is formatted to text and parsed back under the current culture. The
					// default format drops fractional seconds, so a stored 12:00:00.750 comes back
					// as 12:00:00.
					model.startTime=DateTime.Parse(ds.Tables[0].Rows[0]["startTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["endTime"].ToString()!="")
				{
					model.endTime=DateTime.Parse(ds.Tables[0].Rows[0]["endTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["num1"].ToString()!="")
				{
					model.num1=long.Parse(ds.Tables[0].Rows[0]["num1"].ToString());
				}
				if(ds.Tables[0].Rows[0]["num2"].ToString()!="")
				{
					model.num2=long.Parse(ds.Tables[0].Rows[0]["num2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["num3"].ToString()!="")
				{
					model.num3=long.Parse(ds.Tables[0].Rows[0]["num3"].ToString());
				}
				// Result has no empty check, so a NULL column becomes an empty string rather than
				// null.
				model.Result=ds.Tables[0].Rows[0]["Result"].ToString();
				if(ds.Tables[0].Rows[0]["type1Money"].ToString()!="")
				{
					model.type1Money=long.Parse(ds.Tables[0].Rows[0]["type1Money"].ToString());
				}
				if(ds.Tables[0].Rows[0]["type2Money"].ToString()!="")
				{
					model.type2Money=long.Parse(ds.Tables[0].Rows[0]["type2Money"].ToString());
				}
				if(ds.Tables[0].Rows[0]["type3Money"].ToString()!="")
				{
					model.type3Money=long.Parse(ds.Tables[0].Rows[0]["type3Money"].ToString());
				}
				if(ds.Tables[0].Rows[0]["type4Money"].ToString()!="")
				{
					model.type4Money=long.Parse(ds.Tables[0].Rows[0]["type4Money"].ToString());
				}
				if(ds.Tables[0].Rows[0]["type5Money"].ToString()!="")
				{
					model.type5Money=long.Parse(ds.Tables[0].Rows[0]["type5Money"].ToString());
				}
				if(ds.Tables[0].Rows[0]["winAllMoney"].ToString()!="")
				{
					model.winAllMoney=long.Parse(ds.Tables[0].Rows[0]["winAllMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString()!="")
				{
					model.HangBiaoShi=long.Parse(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString());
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
        public BralaRia.ClassManager.Model.wap2_games_touzi_Model GetModel(string sql)
        {

            // Uses the same column list and field mapping as GetModel(long). Because TOP 1 has no
            // ORDER BY, which matching row comes back depends on the query plan.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 id,siteid,touziID,startTime,endTime,num1,num2,num3,Result,type1Money,type2Money,type3Money,type4Money,type5Money,winAllMoney,HangBiaoShi from wap2_games_touzi ");
            strSql.Append(" where ");
            strSql.Append(sql);
            // The array is empty because the condition text carries all of its values.
            SqlParameter[] parameters = { };
            

            BralaRia.ClassManager.Model.wap2_games_touzi_Model model = new BralaRia.ClassManager.Model.wap2_games_touzi_Model();
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // As in GetModel(long), no match returns null.
            if (ds.Tables[0].Rows.Count > 0)
            {

                // NULL columns are again skipped through the empty-string check.
                if (ds.Tables[0].Rows[0]["id"].ToString() != "")
                {
                    model.id = long.Parse(ds.Tables[0].Rows[0]["id"].ToString());
                }
                if (ds.Tables[0].Rows[0]["siteid"].ToString() != "")
                {
                    model.siteid = long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
                }
                if (ds.Tables[0].Rows[0]["touziID"].ToString() != "")
                {
                    model.touziID = long.Parse(ds.Tables[0].Rows[0]["touziID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["startTime"].ToString() != "")
                {
                    // Uses the same culture-based round trip as GetModel(long), so fractional
                    // seconds are dropped here as well.
                    model.startTime = DateTime.Parse(ds.Tables[0].Rows[0]["startTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["endTime"].ToString() != "")
                {
                    model.endTime = DateTime.Parse(ds.Tables[0].Rows[0]["endTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["num1"].ToString() != "")
                {
                    model.num1 = long.Parse(ds.Tables[0].Rows[0]["num1"].ToString());
                }
                if (ds.Tables[0].Rows[0]["num2"].ToString() != "")
                {
                    model.num2 = long.Parse(ds.Tables[0].Rows[0]["num2"].ToString());
                }
                if (ds.Tables[0].Rows[0]["num3"].ToString() != "")
                {
                    model.num3 = long.Parse(ds.Tables[0].Rows[0]["num3"].ToString());
                }
                // A NULL Result becomes an empty string, as in GetModel(long).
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
		/// 获得数据列表
		/// </summary>
		public int GetListCount(string strWhere)
		{
			// Counts the rows that match the filter, or the whole table when no filter is given.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(*)");
			strSql.Append(" FROM wap2_games_touzi ");
			// strWhere must not be null because Trim is called on it. A blank or whitespace-only
			// filter leaves out the where clause.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// count(*) always returns exactly one row, so the scalar is present; its text is
			// parsed back into an int.
			return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr,CommandType.Text,strSql.ToString()).ToString());
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns every matching row with all columns in a DataSet. Without an order clause,
			// the row order is not fixed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,siteid,touziID,startTime,endTime,num1,num2,num3,Result,type1Money,type2Money,type3Money,type4Money,type5Money,winAllMoney,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_touzi ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}

            // No parameters are passed, so the command text is the complete query.
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// Builds a select with an optional TOP, filter and ORDER BY, each added only when its
			// argument is set.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less leaves out TOP and returns every match. Top = 10 gives "select
			// top 10 id,...".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" id,siteid,touziID,startTime,endTime,num1,num2,num3,Result,type1Money,type2Money,type3Money,type4Money,type5Money,winAllMoney,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_touzi ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// A blank filedOrder adds no ORDER BY. Combined with Top > 0, the rows picked are then
			// whatever the server returns first.
			if(filedOrder.Trim()!="")
			{
				strSql.Append(" order by " + filedOrder);
			}
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
		}
		/// <summary>
		/// 获得查询分页数据
		/// </summary>
		public DataSet GetList(int PageSize,int PageIndex,int OrderType,string strWhere)
		{
			// Fetches one page through the UP_GetRecordByPage procedure and returns its DataSet
			// unchanged.
			StringBuilder strSql=new StringBuilder();
			// EXEC with unnamed arguments binds them by position. The order of these names must
			// match the procedure's parameter order, and the names only tie each slot to a
			// SqlParameter value.
			strSql.Append("exec UP_GetRecordByPage ");
			strSql.Append("@tblName,");
			strSql.Append("@fldName,");
			strSql.Append("@PageSize,");
			strSql.Append("@PageIndex,");
			strSql.Append("@IsReCount,");
			strSql.Append("@OrderType,");
			strSql.Append("@strWhere");

			SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar)};
			// The table name and field name are fixed here; only the page size, index, order type
			// and filter come from the caller.
			parameters[0].Value = "wap2_games_touzi";
			parameters[1].Value = "hangbiaoshi";
			parameters[2].Value = PageSize;
			parameters[3].Value = PageIndex;
			// IsReCount is always passed as 0 by this method.
			parameters[4].Value = 0;
			parameters[5].Value = OrderType;
			parameters[6].Value = strWhere;	

            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(),parameters);
		}

		/// <summary>
		/// 获得查询分页数据
		/// </summary>
		public DataSet GetList(int PageSize,int PageIndex,string strWhere,string ShowFldName,string OrderfldName,int TotalCount,int OrderType)
		{
			// Fetches one page through UP_GetRecordByPageOrder and lets the caller choose the
			// shown fields, the ordering field and the total count.
			StringBuilder strSql=new StringBuilder();
			// As with the other paging call, these positional arguments must follow the
			// procedure's declared parameter order.
			strSql.Append("exec UP_GetRecordByPageOrder ");
			strSql.Append("@tblName,");
			strSql.Append("@fldName,");
			strSql.Append("@OrderfldName,");
			strSql.Append("@StatfldName,");
			strSql.Append("@TotalCount,");
			strSql.Append("@PageSize,");
			strSql.Append("@PageIndex,");
			strSql.Append("@IsReCount,");
			strSql.Append("@OrderType,");
			strSql.Append("@strWhere");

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
			parameters[0].Value = "wap2_games_touzi";
			// ShowFldName and OrderfldName go to the procedure as parameter values, not into this
			// command text.
			parameters[1].Value = ShowFldName;
			parameters[2].Value = OrderfldName;
			parameters[3].Value = "";
			// TotalCount is passed through unchanged and not computed here.
			parameters[4].Value = TotalCount;
			parameters[5].Value = PageSize;
			parameters[6].Value = PageIndex;
			// IsReCount is again fixed at 0.
			parameters[7].Value = 0;
			parameters[8].Value = OrderType;
			parameters[9].Value = strWhere;	

            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(),parameters);
		}

        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap2_games_touzi_Model> GetListVo(long PageSize,long PageIndex,string strWhere,string ShowFldName,string OrderfldName,long TotalCount,int OrderType)
        {
            // Runs the same procedure call as the seven-argument GetList and turns each returned
            // row into a model.
            StringBuilder strSql=new StringBuilder();

            // The list is created before the query, but the no-row case below returns null rather
            // than this empty list, so callers must check for null.
            List<BralaRia.ClassManager.Model.wap2_games_touzi_Model> list = new List<BralaRia.ClassManager.Model.wap2_games_touzi_Model>();
            strSql.Append("exec UP_GetRecordByPageOrder ");
            strSql.Append("@tblName,");
            strSql.Append("@fldName,");
            strSql.Append("@OrderfldName,");
            strSql.Append("@StatfldName,");
            strSql.Append("@TotalCount,");
            strSql.Append("@PageSize,");
            strSql.Append("@PageIndex,");
            strSql.Append("@IsReCount,");
            strSql.Append("@OrderType,");
            // The same positional rule holds: the argument order here must match the procedure's
            // declaration.
            strSql.Append("@strWhere");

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
            parameters[0].Value = "wap2_games_touzi";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
            parameters[3].Value = "";
            // TotalCount, PageSize and PageIndex are longs going into Int parameters. They are
            // converted when the command runs, and a value outside the int range fails at that
            // point.
            parameters[4].Value = TotalCount;
            parameters[5].Value = PageSize;
            parameters[6].Value = PageIndex;
            parameters[7].Value = 0;
            parameters[8].Value = OrderType;
            parameters[9].Value = strWhere;

            // Every mapped column must be among the fields that ShowFldName selects.
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // Returns null when the helper gives no DataSet, no table or no rows; only a non-empty
            // page produces a list.
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                return null;
            // Models are appended in the row order the procedure returns, so the list keeps the
            // page's ordering.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                BralaRia.ClassManager.Model.wap2_games_touzi_Model tmpModel = new BralaRia.ClassManager.Model.wap2_games_touzi_Model();
                // A column missing from the result makes the DataRow indexer throw
                // ArgumentException. For example, ShowFldName "id,siteid" fails at dr["touziID"].
                if (dr["id"].ToString() != "")
                {
                    tmpModel.id = long.Parse(dr["id"].ToString());
                }
                if (dr["siteid"].ToString() != "")
                {
                    tmpModel.siteid = long.Parse(dr["siteid"].ToString());
                }
                if (dr["touziID"].ToString() != "")
                {
                    tmpModel.touziID = long.Parse(dr["touziID"].ToString());
                }
                if (dr["startTime"].ToString() != "")
                {
                    // Parses the date through text under the current culture, as the single-row
                    // readers do, so fractional seconds are lost.
                    tmpModel.startTime = DateTime.Parse(dr["startTime"].ToString());
                }
                if (dr["endTime"].ToString() != "")
                {
                    tmpModel.endTime = DateTime.Parse(dr["endTime"].ToString());
                }
                if (dr["num1"].ToString() != "")
                {
                    tmpModel.num1 = long.Parse(dr["num1"].ToString());
                }
                if (dr["num2"].ToString() != "")
                {
                    tmpModel.num2 = long.Parse(dr["num2"].ToString());
                }
                if (dr["num3"].ToString() != "")
                {
                    tmpModel.num3 = long.Parse(dr["num3"].ToString());
                }
                // A NULL Result becomes an empty string in the model.
                tmpModel.Result = dr["Result"].ToString();
                if (dr["type1Money"].ToString() != "")
                {
                    tmpModel.type1Money = long.Parse(dr["type1Money"].ToString());
                }
                if (dr["type2Money"].ToString() != "")
                {
                    tmpModel.type2Money = long.Parse(dr["type2Money"].ToString());
                }
                if (dr["type3Money"].ToString() != "")
                {
                    tmpModel.type3Money = long.Parse(dr["type3Money"].ToString());
                }
                if (dr["type4Money"].ToString() != "")
                {
                    tmpModel.type4Money = long.Parse(dr["type4Money"].ToString());
                }
                if (dr["type5Money"].ToString() != "")
                {
                    tmpModel.type5Money = long.Parse(dr["type5Money"].ToString());
                }
                if (dr["winAllMoney"].ToString() != "")
                {
                    tmpModel.winAllMoney = long.Parse(dr["winAllMoney"].ToString());
                }
                if (dr["HangBiaoShi"].ToString() != "")
                {
                    tmpModel.HangBiaoShi = long.Parse(dr["HangBiaoShi"].ToString());
                }
                // Each row gets its own model instance, so changing one list entry does not affect
                // the others.
                list.Add(tmpModel);
            }
            // The list holds one model per returned row and has at least one entry.
            return list;
        }
		#endregion  BasicMethod
    }
}
