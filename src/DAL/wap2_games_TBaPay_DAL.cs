/*
 * Reads and writes rows of the wap2_games_TBaPay table, and counts or pages the
 * wap2_games_TbaPay_bet_View view, through DbHelperSQL, converting between database rows and
 * wap2_games_TBaPay_Model objects. The constructor resolves one connection string, and every
 * method passes that same string to the helper. Writes bind each model field to a typed
 * SqlParameter. Reads turn each column into a string, skip empty ones so database NULLs leave the
 * model's defaults, and parse the rest. Filter and order arguments are raw SQL fragments spliced
 * into the command text, paging is handed to the stored procedures UP_GetRecordByPage and
 * UP_GetRecordByPageOrder, and every method returning a List returns null rather than an empty
 * list when no row comes back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;

using BralaRia.ClassManager.Model;

using BralaRia.ClassManager.ExUtility;

namespace BralaRia.ClassManager.DAL
{
	/// <summary>
    /// 数据访问类:wap2_games_TBaPay
	/// </summary>
	public class wap2_games_TBaPay_DAL 
	{
        /// <summary>
        /// Default instance name. The only constructor overwrites it before anything reads it, so
        /// this default never reaches PubConstant.
        /// </summary>
        private string _InstanceName = "ralnedexWAP_Check";   //默认的数据库名
        /// <summary>
        /// Filled once by the constructor and passed unchanged to every DbHelperSQL call below, so
        /// one instance of this class always targets a single database.
        /// </summary>
        private string _ConnStr = string.Empty;             //数据库链接字符串
        /// <summary>
        /// 传入数据库实例名
        /// </summary>
        /// <param name="InstanceName">数据库实例名</param>
        public wap2_games_TBaPay_DAL(string InstanceName)
        {
            _InstanceName = InstanceName;                   //传入的数据库实例名
            // The connection string is resolved only here. To reach a different database, create a
            // new object, because no method changes _ConnStr afterwards.
            _ConnStr = PubConstant.GetConnectionString(_InstanceName);  //获取数据库链接
        }

        /// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add(BralaRia.ClassManager.Model.wap2_games_TBaPay_Model model)
		{
			// Builds one batch with the INSERT followed by a SELECT of the new identity, so a
			// single ExecuteScalar round trip both stores the row and yields its ID. ID is absent
			// from the column list because the database generates it.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into wap2_games_TBaPay(");
            strSql.Append("siteid,types,payview,payusid,payusname,bcid,pType,PayType,payCent,payonLuone,payonLutwo,payonLuthr,p_pk,p_dx_pk,p_pn,p_result_one,p_result_two,p_active,p_case,p_getMoney,paytimes,p_result_temp1,p_result_temp2,itypes,state,HangBiaoShi)");
            strSql.Append(" values (");
            strSql.Append("@siteid,@types,@payview,@payusid,@payusname,@bcid,@pType,@PayType,@payCent,@payonLuone,@payonLutwo,@payonLuthr,@p_pk,@p_dx_pk,@p_pn,@p_result_one,@p_result_two,@p_active,@p_case,@p_getMoney,@paytimes,@p_result_temp1,@p_result_temp2,@itypes,@state,@HangBiaoShi)");
            // @@IDENTITY is the last identity value made on the same connection in any scope,
            // including identities created by triggers the insert fires. The scalar result is that
            // value as a decimal.
            strSql.Append(";select @@IDENTITY");
                
			// The order of this array matters only for the index-based assignments below. The SQL
			// binds values by parameter name, so a new column needs a matching name in the column
			// list, the VALUES list and this array, plus an assignment at the right index.
			SqlParameter[] parameters = {
                    new SqlParameter("@siteid", SqlDbType.BigInt),
                    new SqlParameter("@types", SqlDbType.Int),
                    new SqlParameter("@payview", SqlDbType.NVarChar),
                    new SqlParameter("@payusid", SqlDbType.BigInt),
                    new SqlParameter("@payusname", SqlDbType.NVarChar),
                    new SqlParameter("@bcid", SqlDbType.Int),
                    new SqlParameter("@pType", SqlDbType.Int),
                    new SqlParameter("@PayType", SqlDbType.Int),
                    new SqlParameter("@payCent", SqlDbType.Decimal),
                    new SqlParameter("@payonLuone", SqlDbType.Decimal),
                    new SqlParameter("@payonLutwo", SqlDbType.Decimal),
                    new SqlParameter("@payonLuthr", SqlDbType.Decimal),
                    new SqlParameter("@p_pk", SqlDbType.Decimal),
                    new SqlParameter("@p_dx_pk", SqlDbType.Decimal),
                    new SqlParameter("@p_pn", SqlDbType.Int),
                    new SqlParameter("@p_result_one", SqlDbType.Int),
                    new SqlParameter("@p_result_two", SqlDbType.Int),
                    new SqlParameter("@p_active", SqlDbType.Int),
                    new SqlParameter("@p_case", SqlDbType.Int),
                    new SqlParameter("@p_getMoney", SqlDbType.Decimal),
                    new SqlParameter("@paytimes", SqlDbType.DateTime),
                    new SqlParameter("@p_result_temp1", SqlDbType.Int),
                    new SqlParameter("@p_result_temp2", SqlDbType.Int),
                    new SqlParameter("@itypes", SqlDbType.Int),
                    new SqlParameter("@state", SqlDbType.Int),
                    new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			// Index n here is the nth column of the insert list, for example index 8 is payCent.
			// If payview or payusname is null, the parameter is treated as not supplied and SQL
			// Server rejects the command. Only DBNull.Value sends a database NULL.
			parameters[0].Value = model.siteid;
			parameters[1].Value = model.types;
			parameters[2].Value = model.payview;
			parameters[3].Value = model.payusid;
			parameters[4].Value = model.payusname;
			parameters[5].Value = model.bcid;
			parameters[6].Value = model.pType;
			parameters[7].Value = model.PayType;
			parameters[8].Value = model.payCent;
			parameters[9].Value = model.payonLuone;
			parameters[10].Value = model.payonLutwo;
			parameters[11].Value = model.payonLuthr;
			parameters[12].Value = model.p_pk;
			parameters[13].Value = model.p_dx_pk;
			parameters[14].Value = model.p_pn;
			parameters[15].Value = model.p_result_one;
			parameters[16].Value = model.p_result_two;
			parameters[17].Value = model.p_active;
			parameters[18].Value = model.p_case;
			parameters[19].Value = model.p_getMoney;
			parameters[20].Value = model.paytimes;
			parameters[21].Value = model.p_result_temp1;
			parameters[22].Value = model.p_result_temp2;
			parameters[23].Value = model.itypes;
			parameters[24].Value = model.state;
            parameters[25].Value = model.HangBiaoShi;

            // Convert.ToInt32 narrows the identity to int, so an ID above int.MaxValue
            // (2147483647) throws OverflowException even though the column is bound as BigInt
            // elsewhere. If the helper returns null, the method returns 1 instead of an identity.
            object obj = DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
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
        public void Update(BralaRia.ClassManager.Model.wap2_games_TBaPay_Model model)
		{
			// Writes every column of the row whose ID equals model.ID, so any field the caller
			// left unset overwrites stored data with the model's default. The usual safe sequence
			// is GetModel, change fields, then Update.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update wap2_games_TBaPay set ");
			strSql.Append("siteid=@siteid,");
			strSql.Append("types=@types,");
			strSql.Append("payview=@payview,");
			strSql.Append("payusid=@payusid,");
			strSql.Append("payusname=@payusname,");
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
			strSql.Append("p_result_one=@p_result_one,");
			strSql.Append("p_result_two=@p_result_two,");
			strSql.Append("p_active=@p_active,");
			strSql.Append("p_case=@p_case,");
			strSql.Append("p_getMoney=@p_getMoney,");
			strSql.Append("paytimes=@paytimes,");
			strSql.Append("p_result_temp1=@p_result_temp1,");
			strSql.Append("p_result_temp2=@p_result_temp2,");
			strSql.Append("itypes=@itypes,");
			strSql.Append("state=@state,");
			strSql.Append("HangBiaoShi=@HangBiaoShi");
			// If no row has this ID, the statement affects nothing and raises no error. The
			// affected-row count from ExecuteNonQuery is discarded below, so the caller cannot
			// tell whether a row matched.
			strSql.Append(" where ID=@ID  ");
						

			// @ID comes first here, which shifts every other index up by one compared with Add.
			// For example, siteid is parameters[1] here but parameters[0] in Add. Copying
			// assignments between the two methods without adjusting the indexes would misbind
			// fields of compatible types silently.
			SqlParameter[] parameters = {
                    new SqlParameter("@ID", SqlDbType.BigInt),
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@types", SqlDbType.Int),
					new SqlParameter("@payview", SqlDbType.NVarChar),
					new SqlParameter("@payusid", SqlDbType.BigInt),
					new SqlParameter("@payusname", SqlDbType.NVarChar),
					new SqlParameter("@bcid", SqlDbType.Int),
					new SqlParameter("@pType", SqlDbType.Int),
					new SqlParameter("@PayType", SqlDbType.Int),
					new SqlParameter("@payCent", SqlDbType.Decimal),
					new SqlParameter("@payonLuone", SqlDbType.Decimal),
					new SqlParameter("@payonLutwo", SqlDbType.Decimal),
					new SqlParameter("@payonLuthr", SqlDbType.Decimal),
					new SqlParameter("@p_pk", SqlDbType.Decimal),
					new SqlParameter("@p_dx_pk", SqlDbType.Decimal),
					new SqlParameter("@p_pn", SqlDbType.Int),
					new SqlParameter("@p_result_one", SqlDbType.Int),
					new SqlParameter("@p_result_two", SqlDbType.Int),
					new SqlParameter("@p_active", SqlDbType.Int),
					new SqlParameter("@p_case", SqlDbType.Int),
					new SqlParameter("@p_getMoney", SqlDbType.Decimal),
					new SqlParameter("@paytimes", SqlDbType.DateTime),
					new SqlParameter("@p_result_temp1", SqlDbType.Int),
					new SqlParameter("@p_result_temp2", SqlDbType.Int),
					new SqlParameter("@itypes", SqlDbType.Int),
					new SqlParameter("@state", SqlDbType.Int),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			parameters[0].Value = model.ID;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.types;
			parameters[3].Value = model.payview;
			parameters[4].Value = model.payusid;
			parameters[5].Value = model.payusname;
			parameters[6].Value = model.bcid;
			parameters[7].Value = model.pType;
			parameters[8].Value = model.PayType;
			parameters[9].Value = model.payCent;
			parameters[10].Value = model.payonLuone;
			parameters[11].Value = model.payonLutwo;
			parameters[12].Value = model.payonLuthr;
			parameters[13].Value = model.p_pk;
			parameters[14].Value = model.p_dx_pk;
			parameters[15].Value = model.p_pn;
			parameters[16].Value = model.p_result_one;
			parameters[17].Value = model.p_result_two;
			parameters[18].Value = model.p_active;
			parameters[19].Value = model.p_case;
			parameters[20].Value = model.p_getMoney;
			parameters[21].Value = model.paytimes;
			parameters[22].Value = model.p_result_temp1;
			parameters[23].Value = model.p_result_temp2;
			parameters[24].Value = model.itypes;
			parameters[25].Value = model.state;
            parameters[26].Value = model.HangBiaoShi;

            // The number of rows affected is not returned, and any SQL error comes back as
            // whatever exception DbHelperSQL raises.
            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);

            
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(long ID)
		{
			
			// Deletes by primary key only. A missing ID deletes nothing, and the row count is
			// ignored just as in Update.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap2_games_TBaPay ");
			strSql.Append(" where ID=@ID " );

            SqlParameter[] parameters = {
                    new SqlParameter("@ID", SqlDbType.BigInt)			};
			parameters[0].Value = ID;


			DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(),parameters);
		}



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_TBaPay_Model GetModel(long ID)
        {

            // TOP 1 with an equality on ID yields at most one row. Column names in this SELECT
            // must match the indexer strings used below, or the DataRow indexer throws
            // ArgumentException.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 ID,siteid,types,payview,payusid,payusname,bcid,pType,PayType,payCent,payonLuone,payonLutwo,payonLuthr,p_pk,p_dx_pk,p_pn,p_result_one,p_result_two,p_active,p_case,p_getMoney,paytimes,p_result_temp1,p_result_temp2,itypes,state,HangBiaoShi from wap2_games_TBaPay ");
            strSql.Append(" where ID=@ID ");

            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.BigInt)			};
            parameters[0].Value = ID;


            BralaRia.ClassManager.Model.wap2_games_TBaPay_Model model = new BralaRia.ClassManager.Model.wap2_games_TBaPay_Model();
            // The model is created before the query but is returned only when a row exists.
            // Otherwise the method returns null, so callers must null-check the result.
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);

            if (ds.Tables[0].Rows.Count > 0)
            {
                // A NULL column arrives as DBNull, whose ToString() is an empty string. That
                // column is skipped and the model keeps its default. Non-empty values are parsed
                // back from their current-culture text, for example a payCent of 12.50 becomes the
                // string "12.50" and then 12.50m.
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = long.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["siteid"].ToString() != "")
                {
                    model.siteid = long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
                }
                if (ds.Tables[0].Rows[0]["types"].ToString() != "")
                {
                    model.types = long.Parse(ds.Tables[0].Rows[0]["types"].ToString());
                }
                // String columns are copied without a check, so a NULL payview becomes an empty
                // string rather than null in the model.
                model.payview = ds.Tables[0].Rows[0]["payview"].ToString();
                if (ds.Tables[0].Rows[0]["payusid"].ToString() != "")
                {
                    model.payusid = long.Parse(ds.Tables[0].Rows[0]["payusid"].ToString());
                }
                model.payusname = ds.Tables[0].Rows[0]["payusname"].ToString();
                if (ds.Tables[0].Rows[0]["bcid"].ToString() != "")
                {
                    model.bcid = long.Parse(ds.Tables[0].Rows[0]["bcid"].ToString());
                }
                if (ds.Tables[0].Rows[0]["pType"].ToString() != "")
                {
                    model.pType = long.Parse(ds.Tables[0].Rows[0]["pType"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PayType"].ToString() != "")
                {
                    model.PayType = long.Parse(ds.Tables[0].Rows[0]["PayType"].ToString());
                }
                if (ds.Tables[0].Rows[0]["payCent"].ToString() != "")
                {
                    model.payCent = decimal.Parse(ds.Tables[0].Rows[0]["payCent"].ToString());
                }
                if (ds.Tables[0].Rows[0]["payonLuone"].ToString() != "")
                {
                    model.payonLuone = decimal.Parse(ds.Tables[0].Rows[0]["payonLuone"].ToString());
                }
                if (ds.Tables[0].Rows[0]["payonLutwo"].ToString() != "")
                {
                    model.payonLutwo = decimal.Parse(ds.Tables[0].Rows[0]["payonLutwo"].ToString());
                }
                if (ds.Tables[0].Rows[0]["payonLuthr"].ToString() != "")
                {
                    model.payonLuthr = decimal.Parse(ds.Tables[0].Rows[0]["payonLuthr"].ToString());
                }
                if (ds.Tables[0].Rows[0]["p_pk"].ToString() != "")
                {
                    model.p_pk = decimal.Parse(ds.Tables[0].Rows[0]["p_pk"].ToString());
                }
                if (ds.Tables[0].Rows[0]["p_dx_pk"].ToString() != "")
                {
                    model.p_dx_pk = decimal.Parse(ds.Tables[0].Rows[0]["p_dx_pk"].ToString());
                }
                if (ds.Tables[0].Rows[0]["p_pn"].ToString() != "")
                {
                    model.p_pn = long.Parse(ds.Tables[0].Rows[0]["p_pn"].ToString());
                }
                if (ds.Tables[0].Rows[0]["p_result_one"].ToString() != "")
                {
                    model.p_result_one = long.Parse(ds.Tables[0].Rows[0]["p_result_one"].ToString());
                }
                if (ds.Tables[0].Rows[0]["p_result_two"].ToString() != "")
                {
                    model.p_result_two = long.Parse(ds.Tables[0].Rows[0]["p_result_two"].ToString());
                }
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
                // The DateTime round trip goes through the default ToString format, which has no
                // fractional seconds. A stored time of 08:15:30.750 comes back as 08:15:30, so
                // comparing paytimes with the database value can miss by up to a second.
                if (ds.Tables[0].Rows[0]["paytimes"].ToString() != "")
                {
                    model.paytimes = DateTime.Parse(ds.Tables[0].Rows[0]["paytimes"].ToString());
                }
                if (ds.Tables[0].Rows[0]["p_result_temp1"].ToString() != "")
                {
                    model.p_result_temp1 = long.Parse(ds.Tables[0].Rows[0]["p_result_temp1"].ToString());
                }
                if (ds.Tables[0].Rows[0]["p_result_temp2"].ToString() != "")
                {
                    model.p_result_temp2 = long.Parse(ds.Tables[0].Rows[0]["p_result_temp2"].ToString());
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
			// strWhere is SQL text appended after WHERE exactly as given. A blank or
			// whitespace-only filter counts the whole table, and a null filter throws
			// NullReferenceException at Trim.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(*)");
            strSql.Append(" FROM wap2_games_TBaPay ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}

            Object obj = DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString());
			// COUNT(*) always returns one row, so obj is the count. int.Parse of its text gives
			// the result, and any filter error surfaces as the helper's exception.
			return int.Parse(obj.ToString());
		}



        /// <summary>
        /// 获得数据列表
        /// </summary>
        public long GetListCount_Money(string strWhere)
        {
            // Returns the sum of payCent over the matching rows, with the fractional part dropped.
            // The result is 0 when no row matches.
            long _count = 0;
            StringBuilder strSql = new StringBuilder();
            // The sum is aliased as id, and the loop below reads it by that name.
            strSql.Append("select sum(payCent) as id");
            strSql.Append(" FROM wap2_games_TBaPay ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet _dataset = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());

            // An aggregate without GROUP BY returns exactly one row even when nothing matches,
            // with a NULL sum in that case. The loop therefore runs once, and a NULL sum leaves
            // _count at 0.
            if (_dataset != null && _dataset.Tables.Count > 0 && _dataset.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow _row in _dataset.Tables[0].Rows)
                {
                    if (_row["id"].ToString() != "")
                    {
                        // The decimal sum is cut at the first '.' of its text instead of being
                        // rounded. For example, 1234.99 becomes "1234" and then 1234, and -0.50
                        // becomes "-0" and then 0.
                        _count = long.Parse(_row["id"].ToString().Split('.')[0]);
                    }
                }
            }

            return _count;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public int GetList_adminView_Bet_Vo_Count(string strWhere)
        {
            // Counts rows of the view, not the table. COUNT(id) skips rows whose id is NULL, so it
            // can be lower than COUNT(*) over the same filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(id)");
            strSql.Append(" FROM wap2_games_TbaPay_bet_View ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            Object obj = DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString());
            return int.Parse(obj.ToString());
        }


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns every matching row with all 27 columns in no guaranteed order. The same
			// strWhere rules as GetListCount apply.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select ID,siteid,types,payview,payusid,payusname,bcid,pType,PayType,payCent,payonLuone,payonLutwo,payonLuthr,p_pk,p_dx_pk,p_pn,p_result_one,p_result_two,p_active,p_case,p_getMoney,paytimes,p_result_temp1,p_result_temp2,itypes,state,HangBiaoShi ");
            strSql.Append(" FROM wap2_games_TBaPay ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// Top limits the row count only when it is positive. Zero or a negative value returns
			// all rows. filedOrder is raw ORDER BY text such as "ID desc".
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select ");
			if(Top>0)
			{
				// For example, Top = 10 produces "select  top 10 ID,siteid,..." in the command
				// text.
				strSql.Append(" top "+Top.ToString());
			}
            strSql.Append(" ID,siteid,types,payview,payusid,payusname,bcid,pType,PayType,payCent,payonLuone,payonLutwo,payonLuthr,p_pk,p_dx_pk,p_pn,p_result_one,p_result_two,p_active,p_case,p_getMoney,paytimes,p_result_temp1,p_result_temp2,itypes,state,HangBiaoShi ");
            strSql.Append(" FROM wap2_games_TBaPay ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+ strWhere);
			}
			if(filedOrder.Trim()!="")
			{
				// Without filedOrder, the rows that TOP keeps are whichever the server returns
				// first, so a limit without an order gives no fixed selection.
				strSql.Append(" order by " + filedOrder);
			}
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
		}

        /// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(int PageSize,int PageIndex,int OrderType,string strWhere)
		{
			// Paging is done by the stored procedure. The EXEC text binds the arguments by
			// parameter name even though the command type is Text. PageIndex and PageSize are
			// passed through unchecked.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("exec UP_GetRecordByPage @tblName,@fldName,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
            SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar)			};

            parameters[0].Value = "wap2_games_TBaPay";
            // The field name sent to the procedure is fixed to hangbiaoshi. Callers of this
            // overload cannot choose the ordering column.
            parameters[1].Value = "hangbiaoshi";
			parameters[2].Value = PageSize;
			parameters[3].Value = PageIndex;
			// IsReCount is always sent as 0, and the procedure's result set is returned exactly as
			// it comes back.
			parameters[4].Value = 0;
			// OrderType is bound as a Bit, so the int argument reaches the procedure as a bit
			// value rather than as the full integer.
			parameters[5].Value = OrderType;
			parameters[6].Value = strWhere;	
			return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(),parameters);
		}

        /// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(int PageSize,int PageIndex,string strWhere,string ShowFldName,string OrderfldName,int TotalCount,int OrderType)
		{
			// This overload lets the caller choose the columns shown (ShowFldName), the ordering
			// column and a known TotalCount, and it always targets the base table.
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
					new SqlParameter("@strWhere", SqlDbType.VarChar)			};

            parameters[0].Value = "wap2_games_TBaPay";
            parameters[1].Value = ShowFldName;
			parameters[2].Value = OrderfldName;
			// StatfldName is always an empty string here and in the two List-returning paged
			// methods below.
			parameters[3].Value = "";
			parameters[4].Value = TotalCount;
			parameters[5].Value = PageSize;
			parameters[6].Value = PageIndex;
			parameters[7].Value = 0;
			parameters[8].Value = OrderType;
			parameters[9].Value = strWhere;	
			return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(),parameters);
		}

        /// <summary>
        /// Groups the rows for one siteid and bcid by paytype. Each returned model carries the row
        /// count in ID, the summed paycent in payCent and the group key in PayType. For example,
        /// three rows of paytype 1 paying 10 and 20 and paytype 2 paying 5 give (ID=2, payCent=30,
        /// PayType=1) and (ID=1, payCent=5, PayType=2).
        /// </summary>
        public List<wap2_games_TBaPay_Model> GetListType7_countVo(long siteid, long id)
        {
            StringBuilder strSql = new StringBuilder();

            List<wap2_games_TBaPay_Model> _list = new List<wap2_games_TBaPay_Model>();

            // Both values are long, so only digits and an optional minus sign enter the text. For
            // example, siteid 1000 and id 7 give "... where siteid=1000 and bcid=7 group by
            // paytype".
            strSql.Append("select count(id) as id,sum(paycent) as paycent,paytype from wap2_games_TBaPay "
                          + " where siteid=" + siteid + " and bcid=" + id + " group by paytype");

            //执行SQL得数据集
            DataSet _dataset = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
            if (_dataset != null && _dataset.Tables.Count > 0 && _dataset.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow _row in _dataset.Tables[0].Rows)
                {
                    wap2_games_TBaPay_Model model = new wap2_games_TBaPay_Model();

                    // The alias is "id", but the lookup uses "ID". DataRow column lookup falls
                    // back to a case-insensitive match, so both spellings find the same column,
                    // and "PayType" finds paytype the same way.
                    if (_row["ID"].ToString() != "")
                    {
                        model.ID = long.Parse(_row["ID"].ToString());
                    }
                    if (_row["paycent"].ToString() != "")
                    {
                        model.payCent = decimal.Parse(_row["paycent"].ToString());
                    }
                    if (_row["PayType"].ToString() != "")
                    {
                        model.PayType = long.Parse(_row["PayType"].ToString());
                    }

                    _list.Add(model);
                }
            }
            else
            {
                // No matching group returns null, not an empty list, so a caller that iterates the
                // result must check for null first.
                return null;
            }

            return _list;
        }


        /// <summary>
        /// Pages the view through UP_GetRecordByPageOrder and fills only siteid, payusid,
        /// payusname, ID, bcid, payCent and p_getMoney. All other model fields keep their defaults.
        /// </summary>
        public List<wap2_games_TBaPay_Model> GetList_adminView_Bet_Vo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            StringBuilder strSql = new StringBuilder();
            List<wap2_games_TBaPay_Model> _list = new List<wap2_games_TBaPay_Model>();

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
					new SqlParameter("@strWhere", SqlDbType.VarChar)			};

            // Reads the view instead of the base table. The long paging arguments below are bound
            // to Int parameters, so values beyond the int range cannot be sent.
            parameters[0].Value = "wap2_games_TbaPay_bet_View";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
            parameters[3].Value = "";
            parameters[4].Value = TotalCount;
            parameters[5].Value = PageSize;
            parameters[6].Value = PageIndex;
            parameters[7].Value = 0;
            parameters[8].Value = OrderType;
            parameters[9].Value = strWhere;


            //执行SQL得数据集
            DataSet _dataset = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);

            if (_dataset != null && _dataset.Tables.Count > 0 && _dataset.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow _row in _dataset.Tables[0].Rows)
                {
                    wap2_games_TBaPay_Model model = new wap2_games_TBaPay_Model();
                    // ShowFldName must select every column read here (siteid, payusid, payusname,
                    // ID, bcid, payCent, p_getMoney), otherwise the DataRow indexer throws
                    // ArgumentException on the first row.
                    if (_row["siteid"].ToString() != "")
                    {
                        model.siteid = long.Parse(_row["siteid"].ToString());
                    }
                    if (_row["payusid"].ToString() != "")
                    {
                        model.payusid = long.Parse(_row["payusid"].ToString());
                    }
                    // As in GetModel, a NULL payusname becomes an empty string.
                    model.payusname = _row["payusname"].ToString();
                    if (_row["ID"].ToString() != "")
                    {
                        model.ID = long.Parse(_row["ID"].ToString());
                    }
                    if (_row["bcid"].ToString() != "")
                    {
                        model.bcid = long.Parse(_row["bcid"].ToString());
                    }
                    if (_row["payCent"].ToString() != "")
                    {
                        model.payCent = decimal.Parse(_row["payCent"].ToString());
                    }
                    if (_row["p_getMoney"].ToString() != "")
                    {
                        model.p_getMoney = decimal.Parse(_row["p_getMoney"].ToString());
                    }

                    _list.Add(model);
                }
            }
            else
            {
                // An empty page, such as a PageIndex past the last page, returns null instead of
                // an empty list.
                return null;
            }
            
            return _list;
        }


        /// <summary>
        /// Same paging call as GetList_adminView_Bet_Vo, but against the base table, and it maps
        /// every column into the model. ShowFldName must therefore list all 27 columns read below,
        /// or the row indexer throws on the first missing one.
        /// </summary>
        public List<wap2_games_TBaPay_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            StringBuilder strSql = new StringBuilder();
            List<wap2_games_TBaPay_Model> _list = new List<wap2_games_TBaPay_Model>();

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
					new SqlParameter("@strWhere", SqlDbType.VarChar)			};

            // The table name is sent to the procedure as text. The database resolves it, and its
            // casing differs from the other methods' spelling of the same name.
            parameters[0].Value = "wap2_games_TbaPay";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
            parameters[3].Value = "";
            parameters[4].Value = TotalCount;
            parameters[5].Value = PageSize;
            parameters[6].Value = PageIndex;
            parameters[7].Value = 0;
            parameters[8].Value = OrderType;
            parameters[9].Value = strWhere;


            //执行SQL得数据集
            DataSet _dataset = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);

            if (_dataset != null && _dataset.Tables.Count > 0 && _dataset.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow _row in _dataset.Tables[0].Rows)
                {
                    // Each row gets a fresh model. NULL columns are skipped, so they keep the
                    // model's defaults exactly as in GetModel, and paytimes loses its fractional
                    // seconds the same way.
                    BralaRia.ClassManager.Model.wap2_games_TBaPay_Model model = new wap2_games_TBaPay_Model();
                    if (_row["ID"].ToString() != "")
                    {
                        model.ID = long.Parse(_row["ID"].ToString());
                    }
                    if (_row["siteid"].ToString() != "")
                    {
                        model.siteid = long.Parse(_row["siteid"].ToString());
                    }
                    if (_row["types"].ToString() != "")
                    {
                        model.types = long.Parse(_row["types"].ToString());
                    }
                    model.payview = _row["payview"].ToString();
                    if (_row["payusid"].ToString() != "")
                    {
                        model.payusid = long.Parse(_row["payusid"].ToString());
                    }
                    model.payusname = _row["payusname"].ToString();
                    if (_row["bcid"].ToString() != "")
                    {
                        model.bcid = long.Parse(_row["bcid"].ToString());
                    }
                    if (_row["pType"].ToString() != "")
                    {
                        model.pType = long.Parse(_row["pType"].ToString());
                    }
                    if (_row["PayType"].ToString() != "")
                    {
                        model.PayType = long.Parse(_row["PayType"].ToString());
                    }
                    if (_row["payCent"].ToString() != "")
                    {
                        model.payCent = decimal.Parse(_row["payCent"].ToString());
                    }
                    if (_row["payonLuone"].ToString() != "")
                    {
                        model.payonLuone = decimal.Parse(_row["payonLuone"].ToString());
                    }
                    if (_row["payonLutwo"].ToString() != "")
                    {
                        model.payonLutwo = decimal.Parse(_row["payonLutwo"].ToString());
                    }
                    if (_row["payonLuthr"].ToString() != "")
                    {
                        model.payonLuthr = decimal.Parse(_row["payonLuthr"].ToString());
                    }
                    if (_row["p_pk"].ToString() != "")
                    {
                        model.p_pk = decimal.Parse(_row["p_pk"].ToString());
                    }
                    if (_row["p_dx_pk"].ToString() != "")
                    {
                        model.p_dx_pk = decimal.Parse(_row["p_dx_pk"].ToString());
                    }
                    if (_row["p_pn"].ToString() != "")
                    {
                        model.p_pn = long.Parse(_row["p_pn"].ToString());
                    }
                    if (_row["p_result_one"].ToString() != "")
                    {
                        model.p_result_one = long.Parse(_row["p_result_one"].ToString());
                    }
                    if (_row["p_result_two"].ToString() != "")
                    {
                        model.p_result_two = long.Parse(_row["p_result_two"].ToString());
                    }
                    if (_row["p_active"].ToString() != "")
                    {
                        model.p_active = long.Parse(_row["p_active"].ToString());
                    }
                    if (_row["p_case"].ToString() != "")
                    {
                        model.p_case = long.Parse(_row["p_case"].ToString());
                    }
                    if (_row["p_getMoney"].ToString() != "")
                    {
                        model.p_getMoney = decimal.Parse(_row["p_getMoney"].ToString());
                    }
                    if (_row["paytimes"].ToString() != "")
                    {
                        model.paytimes = DateTime.Parse(_row["paytimes"].ToString());
                    }
                    if (_row["p_result_temp1"].ToString() != "")
                    {
                        model.p_result_temp1 = long.Parse(_row["p_result_temp1"].ToString());
                    }
                    if (_row["p_result_temp2"].ToString() != "")
                    {
                        model.p_result_temp2 = long.Parse(_row["p_result_temp2"].ToString());
                    }
                    if (_row["itypes"].ToString() != "")
                    {
                        model.itypes = long.Parse(_row["itypes"].ToString());
                    }
                    if (_row["state"].ToString() != "")
                    {
                        model.state = long.Parse(_row["state"].ToString());
                    }
                    if (_row["HangBiaoShi"].ToString() != "")
                    {
                        model.HangBiaoShi = long.Parse(_row["HangBiaoShi"].ToString());
                    }
                    

                    _list.Add(model);
                }
            }
            else
            {
                // No rows on this page returns null, matching the other List-returning methods.
                return null;
            }

            return _list;
        }


        /// <summary>
        /// Unlike the DataSet overloads, this method always appends WHERE. strWhere is required and
        /// must be a complete condition such as "siteid=1000 and state=0". Empty text leaves a
        /// dangling WHERE that the server rejects, and null passes no Trim check here.
        /// </summary>
        public List<wap2_games_TBaPay_Model> GetListVo(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            List<wap2_games_TBaPay_Model> _list = new List<wap2_games_TBaPay_Model>();

            // SELECT * returns every table column, so all the names read below exist as long as
            // the table keeps them.
            strSql.Append("select * from wap2_games_tbapay where ");
            strSql.Append(strWhere);


            //执行SQL得数据集
            DataSet _dataset = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());

            // Rows are mapped in the order the server returns them. No ORDER BY is added, so
            // callers that need ordering must put it inside strWhere after the condition.
            if (_dataset != null && _dataset.Tables.Count > 0 && _dataset.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow _row in _dataset.Tables[0].Rows)
                {
                    BralaRia.ClassManager.Model.wap2_games_TBaPay_Model model = new wap2_games_TBaPay_Model();
                    if (_row["ID"].ToString() != "")
                    {
                        model.ID = long.Parse(_row["ID"].ToString());
                    }
                    if (_row["siteid"].ToString() != "")
                    {
                        model.siteid = long.Parse(_row["siteid"].ToString());
                    }
                    if (_row["types"].ToString() != "")
                    {
                        model.types = long.Parse(_row["types"].ToString());
                    }
                    // payview and payusname are copied as text, with NULL becoming an empty
                    // string. Every other column is parsed only when non-empty.
                    model.payview = _row["payview"].ToString();
                    if (_row["payusid"].ToString() != "")
                    {
                        model.payusid = long.Parse(_row["payusid"].ToString());
                    }
                    model.payusname = _row["payusname"].ToString();
                    if (_row["bcid"].ToString() != "")
                    {
                        model.bcid = long.Parse(_row["bcid"].ToString());
                    }
                    if (_row["pType"].ToString() != "")
                    {
                        model.pType = long.Parse(_row["pType"].ToString());
                    }
                    if (_row["PayType"].ToString() != "")
                    {
                        model.PayType = long.Parse(_row["PayType"].ToString());
                    }
                    if (_row["payCent"].ToString() != "")
                    {
                        model.payCent = decimal.Parse(_row["payCent"].ToString());
                    }
                    if (_row["payonLuone"].ToString() != "")
                    {
                        model.payonLuone = decimal.Parse(_row["payonLuone"].ToString());
                    }
                    if (_row["payonLutwo"].ToString() != "")
                    {
                        model.payonLutwo = decimal.Parse(_row["payonLutwo"].ToString());
                    }
                    if (_row["payonLuthr"].ToString() != "")
                    {
                        model.payonLuthr = decimal.Parse(_row["payonLuthr"].ToString());
                    }
                    if (_row["p_pk"].ToString() != "")
                    {
                        model.p_pk = decimal.Parse(_row["p_pk"].ToString());
                    }
                    if (_row["p_dx_pk"].ToString() != "")
                    {
                        model.p_dx_pk = decimal.Parse(_row["p_dx_pk"].ToString());
                    }
                    if (_row["p_pn"].ToString() != "")
                    {
                        model.p_pn = long.Parse(_row["p_pn"].ToString());
                    }
                    if (_row["p_result_one"].ToString() != "")
                    {
                        model.p_result_one = long.Parse(_row["p_result_one"].ToString());
                    }
                    if (_row["p_result_two"].ToString() != "")
                    {
                        model.p_result_two = long.Parse(_row["p_result_two"].ToString());
                    }
                    if (_row["p_active"].ToString() != "")
                    {
                        model.p_active = long.Parse(_row["p_active"].ToString());
                    }
                    if (_row["p_case"].ToString() != "")
                    {
                        model.p_case = long.Parse(_row["p_case"].ToString());
                    }
                    if (_row["p_getMoney"].ToString() != "")
                    {
                        model.p_getMoney = decimal.Parse(_row["p_getMoney"].ToString());
                    }
                    if (_row["paytimes"].ToString() != "")
                    {
                        model.paytimes = DateTime.Parse(_row["paytimes"].ToString());
                    }
                    if (_row["p_result_temp1"].ToString() != "")
                    {
                        model.p_result_temp1 = long.Parse(_row["p_result_temp1"].ToString());
                    }
                    if (_row["p_result_temp2"].ToString() != "")
                    {
                        model.p_result_temp2 = long.Parse(_row["p_result_temp2"].ToString());
                    }
                    if (_row["itypes"].ToString() != "")
                    {
                        model.itypes = long.Parse(_row["itypes"].ToString());
                    }
                    if (_row["state"].ToString() != "")
                    {
                        model.state = long.Parse(_row["state"].ToString());
                    }
                    if (_row["HangBiaoShi"].ToString() != "")
                    {
                        model.HangBiaoShi = long.Parse(_row["HangBiaoShi"].ToString());
                    }


                    _list.Add(model);
                }
            }
            else
            {
                // No matching row returns null rather than an empty list, the same contract as the
                // paged GetListVo.
                return null;
            }

            return _list;
        }
	}
}
