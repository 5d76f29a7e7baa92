/*
 * Reads and writes rows of the wap2_games_TBaPay_super table in SQL Server through DbHelperSQL,
 * using a connection string resolved once in the constructor from an instance name. Add and Update
 * send every column as a typed parameter taken from the model, Delete and GetModel(long) select by
 * ID, and the other queries splice caller-supplied where or order text straight into the
 * statement. GetModel and GetListVo repeat the same row-to-model mapping: text columns are copied
 * with ToString, so database nulls become empty strings, while numeric and date columns are parsed
 * only when non-empty and otherwise keep the model's defaults. Paged reads go through the stored
 * procedures UP_GetRecordByPage and UP_GetRecordByPageOrder. The connection string is the only
 * state shared between methods, so no call order is needed.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using BralaRia.ClassManager.ExUtility;

namespace BralaRia.ClassManager.DAL
{
	/// <summary>
	/// 数据访问类:wap2_games_TBaPay_super
	/// </summary>
	public class wap2_games_TBaPay_super_DAL
	{
		#region  BasicMethod
        /// <summary>
        /// The initial value is replaced by the constructor, which is the only constructor, so
        /// every instance uses the name passed in.
        /// </summary>
        private string _InstanceName = "ralnedexWAP_Check";
        /// <summary>
        /// Set once by the constructor and passed to every DbHelperSQL call in this class, so all
        /// queries on an instance run against the same database.
        /// </summary>
        private string _ConnStr = "";
        public wap2_games_TBaPay_super_DAL(string InstanceName)
        {
            _InstanceName =InstanceName ;
            // The connection string is looked up once here rather than on each query, so a later
            // change to the instance's configuration is not seen by an existing object.
            _ConnStr = PubConstant.GetConnectionString(_InstanceName);
        }
		

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model model)
		{
			// The insert and the identity lookup are sent as one batch, so the new key comes back
			// from the same ExecuteScalar call.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into wap2_games_TBaPay_super(");
			strSql.Append("siteid,payusid,payusname,is_open,payview,payViewTime,payvieInfo,bcid,pType,PayType,payCent,payonLuone,payonLutwo,payonLuthr,p_pk,p_dx_pk,p_pn,p_result,p_active,p_case,p_getMoney,paytimes,itypes,state,HangBiaoShi)");
			strSql.Append(" values (");
			strSql.Append("@siteid,@payusid,@payusname,@is_open,@payview,@payViewTime,@payvieInfo,@bcid,@pType,@PayType,@payCent,@payonLuone,@payonLutwo,@payonLuthr,@p_pk,@p_dx_pk,@p_pn,@p_result,@p_active,@p_case,@p_getMoney,@paytimes,@itypes,@state,@HangBiaoShi)");
			// @@IDENTITY returns the last identity value created on the connection in any scope,
			// and ExecuteScalar reads that single value as the method's result.
			strSql.Append(";select @@IDENTITY");
			// The order of this array matters because values are assigned below by index; a column
			// added here must also get a matching index in the assignment list.
			SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@payusid", SqlDbType.BigInt),
					new SqlParameter("@payusname", SqlDbType.NVarChar),
					new SqlParameter("@is_open", SqlDbType.Int),
					new SqlParameter("@payview", SqlDbType.NText),
					new SqlParameter("@payViewTime", SqlDbType.NText),
					new SqlParameter("@payvieInfo", SqlDbType.NText),
					new SqlParameter("@bcid", SqlDbType.NText),
					new SqlParameter("@pType", SqlDbType.NText),
					new SqlParameter("@PayType", SqlDbType.NText),
					new SqlParameter("@payCent", SqlDbType.Decimal),
					new SqlParameter("@payonLuone", SqlDbType.NText),
					new SqlParameter("@payonLutwo", SqlDbType.NText),
					new SqlParameter("@payonLuthr", SqlDbType.NText),
					new SqlParameter("@p_pk", SqlDbType.NText),
					new SqlParameter("@p_dx_pk", SqlDbType.NText),
					new SqlParameter("@p_pn", SqlDbType.NText),
					new SqlParameter("@p_result", SqlDbType.NText),
					new SqlParameter("@p_active", SqlDbType.Int),
					new SqlParameter("@p_case", SqlDbType.Int),
					new SqlParameter("@p_getMoney", SqlDbType.Decimal),
					new SqlParameter("@paytimes", SqlDbType.DateTime),
					new SqlParameter("@itypes", SqlDbType.Int),
					new SqlParameter("@state", SqlDbType.Int),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			// Each index matches the declaration order above, from siteid at 0 to HangBiaoShi at
			// 24; ID is not sent because the database generates it.
			parameters[0].Value = model.siteid;
			parameters[1].Value = model.payusid;
			parameters[2].Value = model.payusname;
			parameters[3].Value = model.is_open;
			parameters[4].Value = model.payview;
			parameters[5].Value = model.payViewTime;
			parameters[6].Value = model.payvieInfo;
			parameters[7].Value = model.bcid;
			parameters[8].Value = model.pType;
			parameters[9].Value = model.PayType;
			parameters[10].Value = model.payCent;
			parameters[11].Value = model.payonLuone;
			parameters[12].Value = model.payonLutwo;
			parameters[13].Value = model.payonLuthr;
			parameters[14].Value = model.p_pk;
			parameters[15].Value = model.p_dx_pk;
			parameters[16].Value = model.p_pn;
			parameters[17].Value = model.p_result;
			parameters[18].Value = model.p_active;
			parameters[19].Value = model.p_case;
			parameters[20].Value = model.p_getMoney;
			parameters[21].Value = model.paytimes;
			parameters[22].Value = model.itypes;
			parameters[23].Value = model.state;
			parameters[24].Value = model.HangBiaoShi;

			// ExecuteScalar returns the first column of the first row of the last result, which
			// here is the identity value produced by the insert.
			object obj = DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString(),parameters);
			if (obj == null)
			{
				// A null scalar yields 1, not a generated key, so callers cannot tell this case
				// from a real row whose ID is 1.
				return 1;
			}
			else
			{
				// The identity comes back as a numeric value and is narrowed to int; an ID above
				// int.MaxValue would make Convert.ToInt32 throw OverflowException even though the
				// column and model use long.
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model model)
		{
			// Every column except ID is overwritten, so callers must load the full model first
			// (for example with GetModel) and change only what they need; fields left at defaults
			// are written as defaults.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update wap2_games_TBaPay_super set ");
			strSql.Append("siteid=@siteid,");
			strSql.Append("payusid=@payusid,");
			strSql.Append("payusname=@payusname,");
			strSql.Append("is_open=@is_open,");
			strSql.Append("payview=@payview,");
			strSql.Append("payViewTime=@payViewTime,");
			strSql.Append("payvieInfo=@payvieInfo,");
			strSql.Append("bcid=@bcid,");
			strSql.Append("pType=@pType,");
			strSql.Append("PayType=@PayType,");
			strSql.Append("payCent=@payCent,");
			strSql.Append("payonLuone=@payonLuone,");
			strSql.Append("payonLutwo=@payonLutwo,");
			strSql.Append("payonLuthr=@payonLuthr,");
			strSql.Append("p_pk=@p_pk,");
			strSql.Append("p_dx_pk=@p_dx_pk,");
			strSql.Append("p_pn=@p_pn,");
			strSql.Append("p_result=@p_result,");
			strSql.Append("p_active=@p_active,");
			strSql.Append("p_case=@p_case,");
			strSql.Append("p_getMoney=@p_getMoney,");
			strSql.Append("paytimes=@paytimes,");
			strSql.Append("itypes=@itypes,");
			strSql.Append("state=@state,");
			strSql.Append("HangBiaoShi=@HangBiaoShi");
			// Only the row whose ID matches model.ID is changed; if no row matches, the statement
			// affects nothing and the method returns normally without reporting it.
			strSql.Append(" where ID=@ID  ");
			// @ID is first in this array, so every following index is one higher than in Add; keep
			// that shift in mind when adding a column.
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.BigInt),
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@payusid", SqlDbType.BigInt),
					new SqlParameter("@payusname", SqlDbType.NVarChar),
					new SqlParameter("@is_open", SqlDbType.Int),
					new SqlParameter("@payview", SqlDbType.NText),
					new SqlParameter("@payViewTime", SqlDbType.NText),
					new SqlParameter("@payvieInfo", SqlDbType.NText),
					new SqlParameter("@bcid", SqlDbType.NText),
					new SqlParameter("@pType", SqlDbType.NText),
					new SqlParameter("@PayType", SqlDbType.NText),
					new SqlParameter("@payCent", SqlDbType.Decimal),
					new SqlParameter("@payonLuone", SqlDbType.NText),
					new SqlParameter("@payonLutwo", SqlDbType.NText),
					new SqlParameter("@payonLuthr", SqlDbType.NText),
					new SqlParameter("@p_pk", SqlDbType.NText),
					new SqlParameter("@p_dx_pk", SqlDbType.NText),
					new SqlParameter("@p_pn", SqlDbType.NText),
					new SqlParameter("@p_result", SqlDbType.NText),
					new SqlParameter("@p_active", SqlDbType.Int),
					new SqlParameter("@p_case", SqlDbType.Int),
					new SqlParameter("@p_getMoney", SqlDbType.Decimal),
					new SqlParameter("@paytimes", SqlDbType.DateTime),
					new SqlParameter("@itypes", SqlDbType.Int),
					new SqlParameter("@state", SqlDbType.Int),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			// model.ID at index 0 feeds the where clause; the rest map to the set list in order,
			// from siteid at 1 to HangBiaoShi at 25.
			parameters[0].Value = model.ID;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.payusid;
			parameters[3].Value = model.payusname;
			parameters[4].Value = model.is_open;
			parameters[5].Value = model.payview;
			parameters[6].Value = model.payViewTime;
			parameters[7].Value = model.payvieInfo;
			parameters[8].Value = model.bcid;
			parameters[9].Value = model.pType;
			parameters[10].Value = model.PayType;
			parameters[11].Value = model.payCent;
			parameters[12].Value = model.payonLuone;
			parameters[13].Value = model.payonLutwo;
			parameters[14].Value = model.payonLuthr;
			parameters[15].Value = model.p_pk;
			parameters[16].Value = model.p_dx_pk;
			parameters[17].Value = model.p_pn;
			parameters[18].Value = model.p_result;
			parameters[19].Value = model.p_active;
			parameters[20].Value = model.p_case;
			parameters[21].Value = model.p_getMoney;
			parameters[22].Value = model.paytimes;
			parameters[23].Value = model.itypes;
			parameters[24].Value = model.state;
			parameters[25].Value = model.HangBiaoShi;

			// The affected-row count from ExecuteNonQuery is discarded, so Update gives no
			// feedback on whether a row was found.
			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text, strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(long ID)
		{
			
			// Deletes by primary key; an ID that does not exist simply removes nothing and raises
			// no error.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap2_games_TBaPay_super ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.BigInt)			};
			parameters[0].Value = ID;

			// As with Update, the number of deleted rows is not returned to the caller.
			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text, strSql.ToString(),parameters);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model GetModel(long ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// top 1 with a key filter returns at most one row; the column list must keep every
			// name that the mapping below reads, or the DataRow indexer throws.
			strSql.Append("select  top 1 ID,siteid,payusid,payusname,is_open,payview,payViewTime,payvieInfo,bcid,pType,PayType,payCent,payonLuone,payonLutwo,payonLuthr,p_pk,p_dx_pk,p_pn,p_result,p_active,p_case,p_getMoney,paytimes,itypes,state,HangBiaoShi from wap2_games_TBaPay_super ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.BigInt)			};
			parameters[0].Value = ID;

			// The model is created before the query, but it is only returned when a row is found;
			// otherwise the method returns null.
			BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model model=new BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model();
			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text, strSql.ToString(),parameters);
			// An empty result means no row has this ID, which the else branch turns into a null
			// return.
			if(ds.Tables[0].Rows.Count>0)
			{
				// Database nulls stringify to "", so this check leaves the model's default for
				// null numeric columns instead of letting long.Parse throw on an empty string.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=long.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["siteid"].ToString()!="")
				{
					model.siteid=long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
				}
				if(ds.Tables[0].Rows[0]["payusid"].ToString()!="")
				{
					model.payusid=long.Parse(ds.Tables[0].Rows[0]["payusid"].ToString());
				}
				// Text columns are copied without a null check, because DBNull.ToString() gives ""
				// and never throws, so a null column becomes an empty string in the model.
				model.payusname=ds.Tables[0].Rows[0]["payusname"].ToString();
				if(ds.Tables[0].Rows[0]["is_open"].ToString()!="")
				{
					// The column is sent as Int by Add and Update but read back through
					// long.Parse, which accepts any int value.
					model.is_open=long.Parse(ds.Tables[0].Rows[0]["is_open"].ToString());
				}
				model.payview=ds.Tables[0].Rows[0]["payview"].ToString();
				model.payViewTime=ds.Tables[0].Rows[0]["payViewTime"].ToString();
				model.payvieInfo=ds.Tables[0].Rows[0]["payvieInfo"].ToString();
				model.bcid=ds.Tables[0].Rows[0]["bcid"].ToString();
				model.pType=ds.Tables[0].Rows[0]["pType"].ToString();
				model.PayType=ds.Tables[0].Rows[0]["PayType"].ToString();
				if(ds.Tables[0].Rows[0]["payCent"].ToString()!="")
				{
					// decimal.Parse reads the value's ToString output, so this relies on the same
					// culture formatting both ways; for example 12.50 stored returns as 12.50.
					model.payCent=decimal.Parse(ds.Tables[0].Rows[0]["payCent"].ToString());
				}
				model.payonLuone=ds.Tables[0].Rows[0]["payonLuone"].ToString();
				model.payonLutwo=ds.Tables[0].Rows[0]["payonLutwo"].ToString();
				model.payonLuthr=ds.Tables[0].Rows[0]["payonLuthr"].ToString();
				model.p_pk=ds.Tables[0].Rows[0]["p_pk"].ToString();
				model.p_dx_pk=ds.Tables[0].Rows[0]["p_dx_pk"].ToString();
				model.p_pn=ds.Tables[0].Rows[0]["p_pn"].ToString();
				model.p_result=ds.Tables[0].Rows[0]["p_result"].ToString();
				if(ds.Tables[0].Rows[0]["p_active"].ToString()!="")
				{
					model.p_active=long.Parse(ds.Tables[0].Rows[0]["p_active"].ToString());
				}
				if(ds.Tables[0].Rows[0]["p_case"].ToString()!="")
				{
					model.p_case=long.Parse(ds.Tables[0].Rows[0]["p_case"].ToString());
				}
				if(ds.Tables[0].Rows[0]["p_getMoney"].ToString()!="")
				{
					model.p_getMoney=decimal.Parse(ds.Tables[0].Rows[0]["p_getMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["paytimes"].ToString()!="")
				{
					// The date is turned to text and parsed back with the current culture; a null
					// column leaves the model's default paytimes.
					model.paytimes=DateTime.Parse(ds.Tables[0].Rows[0]["paytimes"].ToString());
				}
				if(ds.Tables[0].Rows[0]["itypes"].ToString()!="")
				{
					model.itypes=long.Parse(ds.Tables[0].Rows[0]["itypes"].ToString());
				}
				if(ds.Tables[0].Rows[0]["state"].ToString()!="")
				{
					model.state=long.Parse(ds.Tables[0].Rows[0]["state"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString()!="")
				{
					model.HangBiaoShi=long.Parse(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString());
				}
				// A found row returns a fully populated model; only the null-column cases above
				// keep defaults.
				return model;
			}
			else
			{
				// Callers must check for null before using the result.
				return null;
			}
		}
        /// <summary>
        /// Same mapping as GetModel(long), but the caller supplies the whole condition text, and
        /// only the first matching row is returned because of top 1.
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model GetModel(string strWhere)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 ID,siteid,payusid,payusname,is_open,payview,payViewTime,payvieInfo,bcid,pType,PayType,payCent,payonLuone,payonLutwo,payonLuthr,p_pk,p_dx_pk,p_pn,p_result,p_active,p_case,p_getMoney,paytimes,itypes,state,HangBiaoShi from wap2_games_TBaPay_super ");
            // " where " is always appended, so strWhere must be a non-empty condition; an empty
            // string leaves the statement ending in "where" and the query fails.
            strSql.Append(" where  ");
            // The condition is concatenated as raw SQL with no parameters, so any quoting of
            // literal values must already be done in strWhere.
            strSql.Append(strWhere);

            BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model model = new BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model();
            // Unlike GetModel(long), no parameter array is passed because the filter is already
            // inlined in the text.
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = long.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["siteid"].ToString() != "")
                {
                    model.siteid = long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
                }
                if (ds.Tables[0].Rows[0]["payusid"].ToString() != "")
                {
                    model.payusid = long.Parse(ds.Tables[0].Rows[0]["payusid"].ToString());
                }
                // Null text columns become empty strings here, the same as in GetModel(long).
                model.payusname = ds.Tables[0].Rows[0]["payusname"].ToString();
                if (ds.Tables[0].Rows[0]["is_open"].ToString() != "")
                {
                    model.is_open = long.Parse(ds.Tables[0].Rows[0]["is_open"].ToString());
                }
                model.payview = ds.Tables[0].Rows[0]["payview"].ToString();
                model.payViewTime = ds.Tables[0].Rows[0]["payViewTime"].ToString();
                model.payvieInfo = ds.Tables[0].Rows[0]["payvieInfo"].ToString();
                model.bcid = ds.Tables[0].Rows[0]["bcid"].ToString();
                model.pType = ds.Tables[0].Rows[0]["pType"].ToString();
                model.PayType = ds.Tables[0].Rows[0]["PayType"].ToString();
                if (ds.Tables[0].Rows[0]["payCent"].ToString() != "")
                {
                    model.payCent = decimal.Parse(ds.Tables[0].Rows[0]["payCent"].ToString());
                }
                model.payonLuone = ds.Tables[0].Rows[0]["payonLuone"].ToString();
                model.payonLutwo = ds.Tables[0].Rows[0]["payonLutwo"].ToString();
                model.payonLuthr = ds.Tables[0].Rows[0]["payonLuthr"].ToString();
                model.p_pk = ds.Tables[0].Rows[0]["p_pk"].ToString();
                model.p_dx_pk = ds.Tables[0].Rows[0]["p_dx_pk"].ToString();
                model.p_pn = ds.Tables[0].Rows[0]["p_pn"].ToString();
                model.p_result = ds.Tables[0].Rows[0]["p_result"].ToString();
                if (ds.Tables[0].Rows[0]["p_active"].ToString() != "")
                {
                    model.p_active = long.Parse(ds.Tables[0].Rows[0]["p_active"].ToString());
                }
                if (ds.Tables[0].Rows[0]["p_case"].ToString() != "")
                {
                    model.p_case = long.Parse(ds.Tables[0].Rows[0]["p_case"].ToString());
                }
                if (ds.Tables[0].Rows[0]["p_getMoney"].ToString() != "")
                {
                    model.p_getMoney = decimal.Parse(ds.Tables[0].Rows[0]["p_getMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["paytimes"].ToString() != "")
                {
                    model.paytimes = DateTime.Parse(ds.Tables[0].Rows[0]["paytimes"].ToString());
                }
                if (ds.Tables[0].Rows[0]["itypes"].ToString() != "")
                {
                    model.itypes = long.Parse(ds.Tables[0].Rows[0]["itypes"].ToString());
                }
                if (ds.Tables[0].Rows[0]["state"].ToString() != "")
                {
                    model.state = long.Parse(ds.Tables[0].Rows[0]["state"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HangBiaoShi"].ToString() != "")
                {
                    model.HangBiaoShi = long.Parse(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString());
                }
                // Without an order clause, which row top 1 returns among several matches is not
                // fixed by the query.
                return model;
            }
            else
            {
                return null;
            }
        }
		/// <summary>
		/// 得到某条件数据记录数
		/// </summary>
		public int GetListCount(string strWhere)
		{
			// count(*) counts every row that matches, including rows with null columns, and
			// returns 0 when nothing matches.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(*)");
			strSql.Append(" FROM wap2_games_TBaPay_super ");
			// Trim is called on strWhere, so it must not be null; pass "" to count the whole
			// table.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}		
		   // count(*) always returns exactly one row, so the scalar is never null here; ToString
		   // and int.Parse turn it into the result, for example 42 to 42.
		   return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr,CommandType.Text,strSql.ToString()).ToString());
	  }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns every column of every matching row as a raw DataSet, leaving the mapping to
			// the caller.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,siteid,payusid,payusname,is_open,payview,payViewTime,payvieInfo,bcid,pType,PayType,payCent,payonLuone,payonLutwo,payonLuthr,p_pk,p_dx_pk,p_pn,p_result,p_active,p_case,p_getMoney,paytimes,itypes,state,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_TBaPay_super ");
			// A blank or whitespace-only strWhere drops the where clause and returns the whole
			// table; a null strWhere throws at Trim.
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
			// Builds a select with an optional TOP, filter and sort; for example Top=10,
			// strWhere="siteid=1" and filedOrder="ID desc" produce select top 10 ... where
			// siteid=1 order by ID desc.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// Top of zero or less omits TOP entirely, so every matching row is returned rather
			// than none.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,siteid,payusid,payusname,is_open,payview,payViewTime,payvieInfo,bcid,pType,PayType,payCent,payonLuone,payonLutwo,payonLuthr,p_pk,p_dx_pk,p_pn,p_result,p_active,p_case,p_getMoney,paytimes,itypes,state,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_TBaPay_super ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is inserted as raw text after "order by", so it must be valid column and
			// direction syntax; blank means unsorted.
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
			// Paging is done inside the stored procedure UP_GetRecordByPage; this method only
			// fills its arguments and returns the resulting DataSet.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("exec UP_GetRecordByPage @tblName,@fldName,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
			SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar)};
			// The table name is passed as a value, so the procedure receives it as text and not as
			// a compiled table reference.
			parameters[0].Value = "wap2_games_TBaPay_super";
			// The field name is fixed here, so callers cannot choose the paging or ordering field
			// for this overload.
			parameters[1].Value = "hangbiaoshi";
			parameters[2].Value = PageSize;
			parameters[3].Value = PageIndex;
			// IsReCount is always sent as 0 from this overload.
			parameters[4].Value = 0;
			// OrderType is an int in C# but is sent as a Bit parameter.
			parameters[5].Value = OrderType;
			// strWhere goes to the procedure as a VarChar value rather than being spliced into
			// this statement.
			parameters[6].Value = strWhere;	
			return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text,strSql.ToString(),parameters);
		}
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex,string strWhere,string ShowFldName,string OrderfldName,int TotalCount,int OrderType)
        {
            // This overload calls UP_GetRecordByPageOrder and lets the caller pick the displayed
            // fields, the order field and a known total count.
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
            parameters[0].Value = "wap2_games_TBaPay_super";
            // ShowFldName and OrderfldName are passed through as text, so their syntax must suit
            // whatever the procedure does with them.
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
            // StatfldName is always sent as an empty string from this method.
            parameters[3].Value = "";
            // TotalCount is handed to the procedure as given; this method does not compute or
            // check it.
            parameters[4].Value = TotalCount;
            parameters[5].Value = PageSize;
            parameters[6].Value = PageIndex;
            parameters[7].Value = 0;
            parameters[8].Value = OrderType;
            parameters[9].Value = strWhere;
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }
        /// <summary>
        /// 返回 总金额
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public long GetListCount_Money(string strWhere)
        {
            // Starts at 0, so a table or filter with no payCent values yields 0.
            long money = 0;
            StringBuilder strSql = new StringBuilder();
            // The sum is aliased as "id" and read back by that name below; the alias and the
            // lookup must change together.
            strSql.Append("select sum(payCent) as id");
            strSql.Append(" FROM wap2_games_TBaPay_super ");
            // A null strWhere throws at Trim; pass "" to total the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
            // A missing DataSet or empty result returns 0 instead of throwing.
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0) return 0;
            // sum without group by yields one row, so the loop runs once and the last assignment
            // is the result.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // sum over no rows or over only nulls gives a database null, which stringifies to
                // "" and leaves money at 0.
                if (dr["id"].ToString() != "")
                {
                    // The fractional part is dropped by splitting on '.', for example a total of
                    // 1234.56 returns 1234, with no rounding.
                    money =long.Parse(dr["id"].ToString().Split('.')[0]);
                }
            }
            return money;
        }
        /// <summary>
        ///  分页获取数据
        /// </summary>
        /// <param name="PageSize"></param>
        /// <param name="PageIndex"></param>
        /// <param name="strWhere"></param>
        /// <param name="ShowFldName"></param>
        /// <param name="OrderfldName"></param>
        /// <param name="TotalCount"></param>
        /// <param name="OrderType"></param>
        /// <returns></returns>
        public List<BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            // Runs the same stored procedure as the paged GetList overload, then maps each row of
            // the first table to a model in procedure order.
            StringBuilder strSql = new StringBuilder();
            List<BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model> list =
                new List<BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model>();
            // ShowFldName must select every column the mapping below reads (or all columns),
            // otherwise the DataRow indexer throws ArgumentException on the first missing name.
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
            // The table name here is written in a different letter case from the other methods; it
            // is passed as a string to the procedure as is.
            parameters[0].Value = "wap2_games_TbaPay_super";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
            parameters[3].Value = "";
            // These long arguments go into Int parameters, so TotalCount, PageSize and PageIndex
            // must fit in an int for the call to run.
            parameters[4].Value = TotalCount;
            parameters[5].Value = PageSize;
            parameters[6].Value = PageIndex;
            parameters[7].Value = 0;
            parameters[8].Value = OrderType;
            parameters[9].Value = strWhere;
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // An empty page returns null rather than an empty list, so callers must check for null
            // before iterating.
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0) return null;
            // Each row becomes a new model, so the list has one entry per returned row, in the
            // procedure's order.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Each row gets its own model, so numeric fields missing from a row keep fresh
                // defaults and do not carry over values from the previous row.
                BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model games_TBaPay = new Model.wap2_games_TBaPay_super_Model();
                if(dr["ID"].ToString()!="")
                {
                    games_TBaPay.ID = long.Parse(dr["ID"].ToString());
                }
                if(dr["siteid"].ToString()!="")
                {
                    games_TBaPay.siteid = long.Parse(dr["siteid"].ToString());
                }
                if(dr["payusid"].ToString()!="")
                {
                    games_TBaPay.payusid = long.Parse(dr["payusid"].ToString());
                }
                // Null text columns become empty strings, the same as in GetModel.
                games_TBaPay.payusname = dr["payusname"].ToString();
                if(dr["is_open"].ToString()!="")
                {
                    games_TBaPay.is_open = long.Parse(dr["is_open"].ToString());
                }
                games_TBaPay.payview = dr["payview"].ToString();
                games_TBaPay.payViewTime = dr["payViewTime"].ToString();
                games_TBaPay.payvieInfo = dr["payvieInfo"].ToString();
                games_TBaPay.bcid = dr["bcid"].ToString();
                games_TBaPay.pType = dr["pType"].ToString();
                games_TBaPay.PayType = dr["PayType"].ToString();
                if(dr["payCent"].ToString()!="")
                {
                    // Null numeric columns are skipped by the "" check, so the model's default
                    // remains.
                    games_TBaPay.payCent = decimal.Parse(dr["payCent"].ToString());
                }
                games_TBaPay.payonLuone = dr["payonLuone"].ToString();
                games_TBaPay.payonLutwo = dr["payonLutwo"].ToString();
                games_TBaPay.payonLuthr = dr["payonLuthr"].ToString();
                games_TBaPay.p_pk = dr["p_pk"].ToString();
                games_TBaPay.p_dx_pk = dr["p_dx_pk"].ToString();
                games_TBaPay.p_pn = dr["p_pn"].ToString();
                games_TBaPay.p_result = dr["p_result"].ToString();
                if(dr["p_active"].ToString()!="")
                {
                    games_TBaPay.p_active = long.Parse(dr["p_active"].ToString());
                }
                if(dr["p_case"].ToString()!="")
                {
                    games_TBaPay.p_case = long.Parse(dr["p_case"].ToString());
                }
                if(dr["p_getMoney"].ToString()!="")
                {
                    games_TBaPay.p_getMoney = decimal.Parse(dr["p_getMoney"].ToString());
                }
                if(dr["paytimes"].ToString()!="")
                {
                    games_TBaPay.paytimes = DateTime.Parse(dr["paytimes"].ToString());
                }
                if(dr["itypes"].ToString()!="")
                {
                    games_TBaPay.itypes = long.Parse(dr["itypes"].ToString());
                }
                if(dr["state"].ToString()!="")
                {
                    games_TBaPay.state = long.Parse(dr["state"].ToString());
                }
                if(dr["HangBiaoShi"].ToString()!="")
                {
                    games_TBaPay.HangBiaoShi = long.Parse(dr["HangBiaoShi"].ToString());
                }
                // The model is added only after all columns are read, so an exception partway
                // through a row ends the method with no partial list.
                list.Add(games_TBaPay);
            }
            // A non-null return always has at least one element, because the empty case returned
            // null earlier.
            return list;
        }
        /// <summary>
        /// 查询Vo
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model> GetListVo(string strWhere)
        {
            // Returns every matching row, unpaged and unsorted, mapped the same way as the paged
            // overload.
            StringBuilder strSql = new StringBuilder();
            List<BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model> list =
                new List<BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model>();
            // select * supplies every column read below; " where " is always appended, so strWhere
            // must be a non-empty condition.
            strSql.Append("select * from wap2_games_tbapay_super where ");
            // The condition is inlined as raw SQL, so any quoting of literals must already be done
            // by the caller.
            strSql.Append(strWhere);
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
            // No matches returns null, not an empty list, which matches the paged overload.
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0) return null;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                BralaRia.ClassManager.Model.wap2_games_TBaPay_super_Model games_TBaPay = new Model.wap2_games_TBaPay_super_Model();
                if (dr["ID"].ToString() != "")
                {
                    games_TBaPay.ID = long.Parse(dr["ID"].ToString());
                }
                if (dr["siteid"].ToString() != "")
                {
                    games_TBaPay.siteid = long.Parse(dr["siteid"].ToString());
                }
                if (dr["payusid"].ToString() != "")
                {
                    games_TBaPay.payusid = long.Parse(dr["payusid"].ToString());
                }
                games_TBaPay.payusname = dr["payusname"].ToString();
                if (dr["is_open"].ToString() != "")
                {
                    games_TBaPay.is_open = long.Parse(dr["is_open"].ToString());
                }
                games_TBaPay.payview = dr["payview"].ToString();
                games_TBaPay.payViewTime = dr["payViewTime"].ToString();
                games_TBaPay.payvieInfo = dr["payvieInfo"].ToString();
                games_TBaPay.bcid = dr["bcid"].ToString();
                games_TBaPay.pType = dr["pType"].ToString();
                games_TBaPay.PayType = dr["PayType"].ToString();
                if (dr["payCent"].ToString() != "")
                {
                    games_TBaPay.payCent = decimal.Parse(dr["payCent"].ToString());
                }
                games_TBaPay.payonLuone = dr["payonLuone"].ToString();
                games_TBaPay.payonLutwo = dr["payonLutwo"].ToString();
                games_TBaPay.payonLuthr = dr["payonLuthr"].ToString();
                games_TBaPay.p_pk = dr["p_pk"].ToString();
                games_TBaPay.p_dx_pk = dr["p_dx_pk"].ToString();
                games_TBaPay.p_pn = dr["p_pn"].ToString();
                games_TBaPay.p_result = dr["p_result"].ToString();
                if (dr["p_active"].ToString() != "")
                {
                    games_TBaPay.p_active = long.Parse(dr["p_active"].ToString());
                }
                if (dr["p_case"].ToString() != "")
                {
                    games_TBaPay.p_case = long.Parse(dr["p_case"].ToString());
                }
                if (dr["p_getMoney"].ToString() != "")
                {
                    games_TBaPay.p_getMoney = decimal.Parse(dr["p_getMoney"].ToString());
                }
                if (dr["paytimes"].ToString() != "")
                {
                    games_TBaPay.paytimes = DateTime.Parse(dr["paytimes"].ToString());
                }
                if (dr["itypes"].ToString() != "")
                {
                    games_TBaPay.itypes = long.Parse(dr["itypes"].ToString());
                }
                if (dr["state"].ToString() != "")
                {
                    games_TBaPay.state = long.Parse(dr["state"].ToString());
                }
                if (dr["HangBiaoShi"].ToString() != "")
                {
                    games_TBaPay.HangBiaoShi = long.Parse(dr["HangBiaoShi"].ToString());
                }
                list.Add(games_TBaPay);
            }
            // The list order is whatever the database returns, since the query has no order by.
            return list;
        }
		#endregion  BasicMethod
	}
}
