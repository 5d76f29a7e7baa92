/*
 * Reads and writes the wap2_games_TBaList table on SQL Server through DbHelperSQL, using a
 * connection string the constructor resolves once from an instance name. Single-row methods (Add,
 * Update, Delete, GetModel by ID) bind every value as a typed SqlParameter. The count and list
 * methods append the caller's where and order fragments to the SQL text as given. Rows come back
 * as DataSets and are turned into models by DataRowToModel, one at a time or through ToModelList.
 * Paging runs either UP_GetRecordByPage keyed on hangbiaoshi or, through GetPage,
 * UP_GetRecordByPageOrder. The Big_Class methods narrow any filter to one row per p_title, its
 * smallest ID.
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
	/// 数据访问类:wap2_games_TBaList
	/// </summary>
	public class wap2_games_TBaList_DAL
	{
		/// <summary>
		/// Starts with a default name, but the constructor always overwrites it with the caller's
		/// value.
		/// </summary>
		private string _InstanceName = "kelinkWAP_Check";
		/// <summary>
		/// Empty until the constructor fills it; every query in the class runs against this one
		/// string.
		/// </summary>
		private string _ConnStr = "";
		/// <summary>
		/// The connection string is looked up here once, so a wrong instance name only surfaces
		/// when the first query runs.
		/// </summary>
		public wap2_games_TBaList_DAL(string InstanceName)
		{
			_InstanceName = InstanceName;
			_ConnStr = PubConstant.GetConnectionString(_InstanceName);
		}

		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(wap2_games_TBaList_Model model)
		{
			// Inserts every column except ID, which the database assigns. The insert and the
			// identity query go to the server as one batch, and ExecuteScalar returns the single
			// value that batch produces.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into wap2_games_TBaList(");
			strSql.Append("siteid,p_id,p_title,p_type,p_one,p_two,p_pk,p_dx_pk,p_pn,p_one_lu,p_two_lu,p_big_lu,p_small_lu,p_bzs_lu,p_bzp_lu,p_bzx_lu,p_addtime,p_TPRtime,p_result_one,p_result_two,p_active,p_del,p_jc,p_zd,p_ison,p_once,p_result_temp1,p_result_temp2,p_oncetime,p_temptime,p_temptimes,p_usid,p_oncetime2,p_isluckone,p_islucktwo,p_isluckthr,HangBiaoShi)");
			strSql.Append(" values (");
			strSql.Append("@siteid,@p_id,@p_title,@p_type,@p_one,@p_two,@p_pk,@p_dx_pk,@p_pn,@p_one_lu,@p_two_lu,@p_big_lu,@p_small_lu,@p_bzs_lu,@p_bzp_lu,@p_bzx_lu,@p_addtime,@p_TPRtime,@p_result_one,@p_result_two,@p_active,@p_del,@p_jc,@p_zd,@p_ison,@p_once,@p_result_temp1,@p_result_temp2,@p_oncetime,@p_temptime,@p_temptimes,@p_usid,@p_oncetime2,@p_isluckone,@p_islucktwo,@p_isluckthr,@HangBiaoShi)");
			// The trailing select runs in the same batch as the insert, so the scalar read back is
			// the identity generated for this row rather than a row count.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@p_id", SqlDbType.BigInt),
					new SqlParameter("@p_title", SqlDbType.NVarChar),
					new SqlParameter("@p_type", SqlDbType.Int),
					new SqlParameter("@p_one", SqlDbType.NVarChar),
					new SqlParameter("@p_two", SqlDbType.NVarChar),
					new SqlParameter("@p_pk", SqlDbType.Decimal),
					new SqlParameter("@p_dx_pk", SqlDbType.Decimal),
					new SqlParameter("@p_pn", SqlDbType.Int),
					new SqlParameter("@p_one_lu", SqlDbType.Decimal),
					new SqlParameter("@p_two_lu", SqlDbType.Decimal),
					new SqlParameter("@p_big_lu", SqlDbType.Decimal),
					new SqlParameter("@p_small_lu", SqlDbType.Decimal),
					new SqlParameter("@p_bzs_lu", SqlDbType.Decimal),
					new SqlParameter("@p_bzp_lu", SqlDbType.Decimal),
					new SqlParameter("@p_bzx_lu", SqlDbType.Decimal),
					new SqlParameter("@p_addtime", SqlDbType.DateTime),
					new SqlParameter("@p_TPRtime", SqlDbType.DateTime),
					new SqlParameter("@p_result_one", SqlDbType.Int),
					new SqlParameter("@p_result_two", SqlDbType.Int),
					new SqlParameter("@p_active", SqlDbType.Int),
					new SqlParameter("@p_del", SqlDbType.Int),
					new SqlParameter("@p_jc", SqlDbType.Int),
					new SqlParameter("@p_zd", SqlDbType.Int),
					new SqlParameter("@p_ison", SqlDbType.Int),
					new SqlParameter("@p_once", SqlDbType.NVarChar),
					new SqlParameter("@p_result_temp1", SqlDbType.Int),
					new SqlParameter("@p_result_temp2", SqlDbType.Int),
					new SqlParameter("@p_oncetime", SqlDbType.DateTime),
					new SqlParameter("@p_temptime", SqlDbType.DateTime),
					new SqlParameter("@p_temptimes", SqlDbType.NVarChar),
					new SqlParameter("@p_usid", SqlDbType.NVarChar),
					new SqlParameter("@p_oncetime2", SqlDbType.DateTime),
					new SqlParameter("@p_isluckone", SqlDbType.Int),
					new SqlParameter("@p_islucktwo", SqlDbType.Int),
					new SqlParameter("@p_isluckthr", SqlDbType.Int),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			// SQL binds the parameters by name, but values are set here by array index. Index n
			// must match the nth SqlParameter declared above, or a value lands in the wrong column
			// without any error if the types happen to convert.
			parameters[0].Value = model.siteid;
			parameters[1].Value = model.p_id;
			parameters[2].Value = model.p_title;
			parameters[3].Value = model.p_type;
			parameters[4].Value = model.p_one;
			parameters[5].Value = model.p_two;
			parameters[6].Value = model.p_pk;
			parameters[7].Value = model.p_dx_pk;
			parameters[8].Value = model.p_pn;
			parameters[9].Value = model.p_one_lu;
			parameters[10].Value = model.p_two_lu;
			parameters[11].Value = model.p_big_lu;
			parameters[12].Value = model.p_small_lu;
			parameters[13].Value = model.p_bzs_lu;
			parameters[14].Value = model.p_bzp_lu;
			parameters[15].Value = model.p_bzx_lu;
			parameters[16].Value = model.p_addtime;
			parameters[17].Value = model.p_TPRtime;
			parameters[18].Value = model.p_result_one;
			parameters[19].Value = model.p_result_two;
			parameters[20].Value = model.p_active;
			parameters[21].Value = model.p_del;
			parameters[22].Value = model.p_jc;
			parameters[23].Value = model.p_zd;
			parameters[24].Value = model.p_ison;
			parameters[25].Value = model.p_once;
			parameters[26].Value = model.p_result_temp1;
			parameters[27].Value = model.p_result_temp2;
			parameters[28].Value = model.p_oncetime;
			parameters[29].Value = model.p_temptime;
			parameters[30].Value = model.p_temptimes;
			parameters[31].Value = model.p_usid;
			parameters[32].Value = model.p_oncetime2;
			parameters[33].Value = model.p_isluckone;
			parameters[34].Value = model.p_islucktwo;
			parameters[35].Value = model.p_isluckthr;
			parameters[36].Value = model.HangBiaoShi;

			// SQL Server reports @@IDENTITY as a numeric value, which arrives as a decimal, and
			// Convert.ToInt32 turns it into the int this method returns.
			object obj = DbHelperSQL.ExecuteScalar(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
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
		public void Update(wap2_games_TBaList_Model model)
		{
			// Overwrites all 37 data columns of the row whose ID matches, so a model with fields
			// left unset writes their defaults over the stored values. @ID comes first in the
			// array, which shifts every other index by one compared with Add: siteid is index 1
			// here and index 0 there.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update wap2_games_TBaList set ");
			strSql.Append("siteid=@siteid,");
			strSql.Append("p_id=@p_id,");
			strSql.Append("p_title=@p_title,");
			strSql.Append("p_type=@p_type,");
			strSql.Append("p_one=@p_one,");
			strSql.Append("p_two=@p_two,");
			strSql.Append("p_pk=@p_pk,");
			strSql.Append("p_dx_pk=@p_dx_pk,");
			strSql.Append("p_pn=@p_pn,");
			strSql.Append("p_one_lu=@p_one_lu,");
			strSql.Append("p_two_lu=@p_two_lu,");
			strSql.Append("p_big_lu=@p_big_lu,");
			strSql.Append("p_small_lu=@p_small_lu,");
			strSql.Append("p_bzs_lu=@p_bzs_lu,");
			strSql.Append("p_bzp_lu=@p_bzp_lu,");
			strSql.Append("p_bzx_lu=@p_bzx_lu,");
			strSql.Append("p_addtime=@p_addtime,");
			strSql.Append("p_TPRtime=@p_TPRtime,");
			strSql.Append("p_result_one=@p_result_one,");
			strSql.Append("p_result_two=@p_result_two,");
			strSql.Append("p_active=@p_active,");
			strSql.Append("p_del=@p_del,");
			strSql.Append("p_jc=@p_jc,");
			strSql.Append("p_zd=@p_zd,");
			strSql.Append("p_ison=@p_ison,");
			strSql.Append("p_once=@p_once,");
			strSql.Append("p_result_temp1=@p_result_temp1,");
			strSql.Append("p_result_temp2=@p_result_temp2,");
			strSql.Append("p_oncetime=@p_oncetime,");
			strSql.Append("p_temptime=@p_temptime,");
			strSql.Append("p_temptimes=@p_temptimes,");
			strSql.Append("p_usid=@p_usid,");
			strSql.Append("p_oncetime2=@p_oncetime2,");
			strSql.Append("p_isluckone=@p_isluckone,");
			strSql.Append("p_islucktwo=@p_islucktwo,");
			strSql.Append("p_isluckthr=@p_isluckthr,");
			strSql.Append("HangBiaoShi=@HangBiaoShi");
			// If no row has this ID the update changes nothing; the affected-row count from
			// ExecuteNonQuery is not read, so the caller is not told.
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.BigInt),
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@p_id", SqlDbType.BigInt),
					new SqlParameter("@p_title", SqlDbType.NVarChar),
					new SqlParameter("@p_type", SqlDbType.Int),
					new SqlParameter("@p_one", SqlDbType.NVarChar),
					new SqlParameter("@p_two", SqlDbType.NVarChar),
					new SqlParameter("@p_pk", SqlDbType.Decimal),
					new SqlParameter("@p_dx_pk", SqlDbType.Decimal),
					new SqlParameter("@p_pn", SqlDbType.Int),
					new SqlParameter("@p_one_lu", SqlDbType.Decimal),
					new SqlParameter("@p_two_lu", SqlDbType.Decimal),
					new SqlParameter("@p_big_lu", SqlDbType.Decimal),
					new SqlParameter("@p_small_lu", SqlDbType.Decimal),
					new SqlParameter("@p_bzs_lu", SqlDbType.Decimal),
					new SqlParameter("@p_bzp_lu", SqlDbType.Decimal),
					new SqlParameter("@p_bzx_lu", SqlDbType.Decimal),
					new SqlParameter("@p_addtime", SqlDbType.DateTime),
					new SqlParameter("@p_TPRtime", SqlDbType.DateTime),
					new SqlParameter("@p_result_one", SqlDbType.Int),
					new SqlParameter("@p_result_two", SqlDbType.Int),
					new SqlParameter("@p_active", SqlDbType.Int),
					new SqlParameter("@p_del", SqlDbType.Int),
					new SqlParameter("@p_jc", SqlDbType.Int),
					new SqlParameter("@p_zd", SqlDbType.Int),
					new SqlParameter("@p_ison", SqlDbType.Int),
					new SqlParameter("@p_once", SqlDbType.NVarChar),
					new SqlParameter("@p_result_temp1", SqlDbType.Int),
					new SqlParameter("@p_result_temp2", SqlDbType.Int),
					new SqlParameter("@p_oncetime", SqlDbType.DateTime),
					new SqlParameter("@p_temptime", SqlDbType.DateTime),
					new SqlParameter("@p_temptimes", SqlDbType.NVarChar),
					new SqlParameter("@p_usid", SqlDbType.NVarChar),
					new SqlParameter("@p_oncetime2", SqlDbType.DateTime),
					new SqlParameter("@p_isluckone", SqlDbType.Int),
					new SqlParameter("@p_islucktwo", SqlDbType.Int),
					new SqlParameter("@p_isluckthr", SqlDbType.Int),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			parameters[0].Value = model.ID;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.p_id;
			parameters[3].Value = model.p_title;
			parameters[4].Value = model.p_type;
			parameters[5].Value = model.p_one;
			parameters[6].Value = model.p_two;
			parameters[7].Value = model.p_pk;
			parameters[8].Value = model.p_dx_pk;
			parameters[9].Value = model.p_pn;
			parameters[10].Value = model.p_one_lu;
			parameters[11].Value = model.p_two_lu;
			parameters[12].Value = model.p_big_lu;
			parameters[13].Value = model.p_small_lu;
			parameters[14].Value = model.p_bzs_lu;
			parameters[15].Value = model.p_bzp_lu;
			parameters[16].Value = model.p_bzx_lu;
			parameters[17].Value = model.p_addtime;
			parameters[18].Value = model.p_TPRtime;
			parameters[19].Value = model.p_result_one;
			parameters[20].Value = model.p_result_two;
			parameters[21].Value = model.p_active;
			parameters[22].Value = model.p_del;
			parameters[23].Value = model.p_jc;
			parameters[24].Value = model.p_zd;
			parameters[25].Value = model.p_ison;
			parameters[26].Value = model.p_once;
			parameters[27].Value = model.p_result_temp1;
			parameters[28].Value = model.p_result_temp2;
			parameters[29].Value = model.p_oncetime;
			parameters[30].Value = model.p_temptime;
			parameters[31].Value = model.p_temptimes;
			parameters[32].Value = model.p_usid;
			parameters[33].Value = model.p_oncetime2;
			parameters[34].Value = model.p_isluckone;
			parameters[35].Value = model.p_islucktwo;
			parameters[36].Value = model.p_isluckthr;
			parameters[37].Value = model.HangBiaoShi;

			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(long ID)
		{
			// Deletes by ID only; an ID with no row is a silent no-op, as the affected count is
			// discarded.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap2_games_TBaList ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.BigInt)};
			parameters[0].Value = ID;

			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public wap2_games_TBaList_Model GetModel(long ID)
		{
			// Because the filter is on ID, "top 1" returns at most the one matching row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 ID,siteid,p_id,p_title,p_type,p_one,p_two,p_pk,p_dx_pk,p_pn,p_one_lu,p_two_lu,p_big_lu,p_small_lu,p_bzs_lu,p_bzp_lu,p_bzx_lu,p_addtime,p_TPRtime,p_result_one,p_result_two,p_active,p_del,p_jc,p_zd,p_ison,p_once,p_result_temp1,p_result_temp2,p_oncetime,p_temptime,p_temptimes,p_usid,p_oncetime2,p_isluckone,p_islucktwo,p_isluckthr,HangBiaoShi from wap2_games_TBaList ");
			strSql.Append(" where ID=@ID ");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.BigInt)};
			parameters[0].Value = ID;

			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			// Expects the DataSet to hold at least one table; an ID with no row gives null, which
			// callers must check before reading fields.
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
		private wap2_games_TBaList_Model DataRowToModel(DataRow row)
		{
			// Each numeric or date column is parsed only when its text is non-empty. A NULL cell
			// comes through as DBNull, whose ToString is empty, so the model field keeps its
			// initial value instead of throwing. For example, a NULL p_pk leaves model.p_pk
			// untouched, while a stored 1.25 becomes 1.25m. Int columns such as p_type are parsed
			// with long.Parse, so they fill the model's long fields.
			wap2_games_TBaList_Model model=new wap2_games_TBaList_Model();
			if(row["ID"].ToString()!="")
			{
				model.ID=long.Parse(row["ID"].ToString());
			}
			if(row["siteid"].ToString()!="")
			{
				model.siteid=long.Parse(row["siteid"].ToString());
			}
			if(row["p_id"].ToString()!="")
			{
				model.p_id=long.Parse(row["p_id"].ToString());
			}
			// Text columns are copied without a check, so a NULL p_title becomes an empty string
			// rather than null.
			model.p_title=row["p_title"].ToString();
			if(row["p_type"].ToString()!="")
			{
				model.p_type=long.Parse(row["p_type"].ToString());
			}
			model.p_one=row["p_one"].ToString();
			model.p_two=row["p_two"].ToString();
			if(row["p_pk"].ToString()!="")
			{
				// ToString and decimal.Parse both use the current culture, so the value
				// round-trips even where the decimal separator is not a dot; the same holds for
				// the DateTime columns.
				model.p_pk=decimal.Parse(row["p_pk"].ToString());
			}
			if(row["p_dx_pk"].ToString()!="")
			{
				model.p_dx_pk=decimal.Parse(row["p_dx_pk"].ToString());
			}
			if(row["p_pn"].ToString()!="")
			{
				model.p_pn=long.Parse(row["p_pn"].ToString());
			}
			if(row["p_one_lu"].ToString()!="")
			{
				model.p_one_lu=decimal.Parse(row["p_one_lu"].ToString());
			}
			if(row["p_two_lu"].ToString()!="")
			{
				model.p_two_lu=decimal.Parse(row["p_two_lu"].ToString());
			}
			if(row["p_big_lu"].ToString()!="")
			{
				model.p_big_lu=decimal.Parse(row["p_big_lu"].ToString());
			}
			if(row["p_small_lu"].ToString()!="")
			{
				model.p_small_lu=decimal.Parse(row["p_small_lu"].ToString());
			}
			if(row["p_bzs_lu"].ToString()!="")
			{
				model.p_bzs_lu=decimal.Parse(row["p_bzs_lu"].ToString());
			}
			if(row["p_bzp_lu"].ToString()!="")
			{
				model.p_bzp_lu=decimal.Parse(row["p_bzp_lu"].ToString());
			}
			if(row["p_bzx_lu"].ToString()!="")
			{
				model.p_bzx_lu=decimal.Parse(row["p_bzx_lu"].ToString());
			}
			if(row["p_addtime"].ToString()!="")
			{
				model.p_addtime=DateTime.Parse(row["p_addtime"].ToString());
			}
			if(row["p_TPRtime"].ToString()!="")
			{
				model.p_TPRtime=DateTime.Parse(row["p_TPRtime"].ToString());
			}
			if(row["p_result_one"].ToString()!="")
			{
				model.p_result_one=long.Parse(row["p_result_one"].ToString());
			}
			if(row["p_result_two"].ToString()!="")
			{
				model.p_result_two=long.Parse(row["p_result_two"].ToString());
			}
			if(row["p_active"].ToString()!="")
			{
				model.p_active=long.Parse(row["p_active"].ToString());
			}
			if(row["p_del"].ToString()!="")
			{
				model.p_del=long.Parse(row["p_del"].ToString());
			}
			if(row["p_jc"].ToString()!="")
			{
				model.p_jc=long.Parse(row["p_jc"].ToString());
			}
			if(row["p_zd"].ToString()!="")
			{
				model.p_zd=long.Parse(row["p_zd"].ToString());
			}
			if(row["p_ison"].ToString()!="")
			{
				model.p_ison=long.Parse(row["p_ison"].ToString());
			}
			model.p_once=row["p_once"].ToString();
			if(row["p_result_temp1"].ToString()!="")
			{
				model.p_result_temp1=long.Parse(row["p_result_temp1"].ToString());
			}
			if(row["p_result_temp2"].ToString()!="")
			{
				model.p_result_temp2=long.Parse(row["p_result_temp2"].ToString());
			}
			if(row["p_oncetime"].ToString()!="")
			{
				model.p_oncetime=DateTime.Parse(row["p_oncetime"].ToString());
			}
			if(row["p_temptime"].ToString()!="")
			{
				model.p_temptime=DateTime.Parse(row["p_temptime"].ToString());
			}
			model.p_temptimes=row["p_temptimes"].ToString();
			model.p_usid=row["p_usid"].ToString();
			if(row["p_oncetime2"].ToString()!="")
			{
				model.p_oncetime2=DateTime.Parse(row["p_oncetime2"].ToString());
			}
			if(row["p_isluckone"].ToString()!="")
			{
				model.p_isluckone=long.Parse(row["p_isluckone"].ToString());
			}
			if(row["p_islucktwo"].ToString()!="")
			{
				model.p_islucktwo=long.Parse(row["p_islucktwo"].ToString());
			}
			if(row["p_isluckthr"].ToString()!="")
			{
				model.p_isluckthr=long.Parse(row["p_isluckthr"].ToString());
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
			// An empty or all-blank strWhere counts the whole table; otherwise the text follows
			// "where" as given. A null strWhere throws at Trim, so callers pass "" for no filter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(*)");
			strSql.Append(" FROM wap2_games_TBaList ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// count(*) comes back as an int scalar; ToString and int.Parse turn it into the return
			// value.
			return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString()).ToString());
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,siteid,p_id,p_title,p_type,p_one,p_two,p_pk,p_dx_pk,p_pn,p_one_lu,p_two_lu,p_big_lu,p_small_lu,p_bzs_lu,p_bzp_lu,p_bzx_lu,p_addtime,p_TPRtime,p_result_one,p_result_two,p_active,p_del,p_jc,p_zd,p_ison,p_once,p_result_temp1,p_result_temp2,p_oncetime,p_temptime,p_temptimes,p_usid,p_oncetime2,p_isluckone,p_islucktwo,p_isluckthr,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_TBaList ");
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
			// Top of zero or less drops the "top" clause and returns every matching row. For
			// example, Top 5, strWhere "p_del=0" and filedOrder "ID desc" produce "select  top 5
			// ID,... FROM wap2_games_TBaList  where p_del=0 order by ID desc". Both string
			// arguments must be non-null because of Trim.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,siteid,p_id,p_title,p_type,p_one,p_two,p_pk,p_dx_pk,p_pn,p_one_lu,p_two_lu,p_big_lu,p_small_lu,p_bzs_lu,p_bzp_lu,p_bzx_lu,p_addtime,p_TPRtime,p_result_one,p_result_two,p_active,p_del,p_jc,p_zd,p_ison,p_once,p_result_temp1,p_result_temp2,p_oncetime,p_temptime,p_temptimes,p_usid,p_oncetime2,p_isluckone,p_islucktwo,p_isluckthr,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_TBaList ");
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
			// Sends the table name and the fixed key field hangbiaoshi to UP_GetRecordByPage, with
			// IsReCount set to 0. OrderType is passed as a Bit parameter, and strWhere goes to the
			// procedure as one value instead of being appended here.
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
			parameters[0].Value = "wap2_games_TBaList";
			parameters[1].Value = "hangbiaoshi";
			parameters[2].Value = PageSize;
			parameters[3].Value = PageIndex;
			parameters[4].Value = 0;
			parameters[5].Value = OrderType;
			parameters[6].Value = strWhere;
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
		{
			// The int arguments widen to long for GetPage, so this overload and GetListVo produce
			// the same query and differ only in the return type.
			return GetPage(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType);
		}

		#endregion  BasicMethod

		/// <summary>
		/// 封装后的对象的一个分页方法
		/// </summary>
		public List<wap2_games_TBaList_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
		{
			// Same page query as the seven-argument GetList, converted to models; a page with no
			// rows returns null, not an empty list.
			return ToModelList(GetPage(PageSize, PageIndex, strWhere, ShowFldName, OrderfldName, TotalCount, OrderType));
		}

		/// <summary>
		/// 大类(联赛)分页列表:未删除(p_del=0)的赛事中每个联赛(p_title)取ID最小的一场
		/// </summary>
		public List<wap2_games_TBaList_Model> GetListVo_Big_Class(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
		{
			// Adds the p_del=0 condition in front of the caller's filter and then uses the same
			// grouping as the _ALL variant.
			return GetListVo_Big_Class_ALL(PageSize, PageIndex, Big_Class_Where(strWhere), ShowFldName, OrderfldName, TotalCount, OrderType);
		}

		/// <summary>
		/// 大类(联赛)分页列表:全部赛事(含已删除)中每个联赛(p_title)取ID最小的一场
		/// </summary>
		public List<wap2_games_TBaList_Model> GetListVo_Big_Class_ALL(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
		{
			// Builds a where fragment, not a full query: "ID in (select min(ID) ... group by
			// p_title)". GetPage hands this fragment to the procedure, so paging and ordering
			// apply to one row per p_title. For example, if title A has IDs 3 and 7 and title B
			// has ID 5, only rows 3 and 5 can appear.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("ID in (select min(ID) from wap2_games_TBaList ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			// The caller's filter sits inside the subquery, before grouping, so it decides which
			// rows compete for each title's minimum ID, not which grouped rows are shown.
			strSql.Append(" group by p_title)");
			return ToModelList(GetPage(PageSize, PageIndex, strSql.ToString(), ShowFldName, OrderfldName, TotalCount, OrderType));
		}

		/// <summary>
		/// 大类(联赛)总数:未删除(p_del=0)的赛事
		/// </summary>
		public int GetListCount_Big_Class(string strWhere)
		{
			// Applies the same p_del=0 wrapping as GetListVo_Big_Class, so the count and the page
			// use the same filter.
			return GetListCount_Big_Class_ALL(Big_Class_Where(strWhere));
		}

		/// <summary>
		/// 大类(联赛)总数:全部赛事(含已删除)
		/// </summary>
		public int GetListCount_Big_Class_ALL(string strWhere)
		{
			// Counts distinct p_title values under the same filter, which is the number of groups
			// the subquery in GetListVo_Big_Class_ALL forms from the non-null titles.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(distinct p_title)");
			strSql.Append(" FROM wap2_games_TBaList ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString()).ToString());
		}

		/// <summary>
		/// Parentheses keep an "or" in the caller's filter from escaping the p_del condition: "a=1
		/// or b=2" becomes "p_del=0 and (a=1 or b=2)", and a blank filter becomes just "p_del=0".
		/// </summary>
		private static string Big_Class_Where(string strWhere)
		{
			return strWhere.Trim() == "" ? "p_del=0" : "p_del=0 and (" + strWhere + ")";
		}

		/// <summary>
		/// 调用UP_GetRecordByPageOrder分页
		/// </summary>
		private DataSet GetPage(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
		{
			// ShowFldName and OrderfldName pass straight to UP_GetRecordByPageOrder as the shown
			// columns and the sort column. The long sizes are bound to Int parameters, and the
			// table name is fixed to this class's table.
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
			parameters[0].Value = "wap2_games_TBaList";
			parameters[1].Value = ShowFldName;
			parameters[2].Value = OrderfldName;
			// StatfldName is always sent empty and IsReCount always 0 from this class.
			parameters[3].Value = "";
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
		private List<wap2_games_TBaList_Model> ToModelList(DataSet ds)
		{
			// Returns null for a missing DataSet, no tables or zero rows, so every list method
			// here hands callers either null or a list with at least one model.
			if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
				return null;
			List<wap2_games_TBaList_Model> list = new List<wap2_games_TBaList_Model>();
			foreach (DataRow row in ds.Tables[0].Rows)
			{
				list.Add(DataRowToModel(row));
			}
			return list;
		}
	}
}
