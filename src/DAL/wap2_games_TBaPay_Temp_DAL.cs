/*
 * Reads and writes the wap2_games_TBaPay_Temp table on SQL Server through DbHelperSQL, with a
 * connection string the constructor resolves once from an instance name. Add, Update, Delete and
 * GetModel by id bind typed SqlParameters. The string GetModel, the counts and the lists put the
 * caller's where and order text directly into the SQL. Rows come back as DataSets and
 * DataRowToModel turns a row into a model. Two paging overloads call the UP_GetRecordByPage and
 * UP_GetRecordByPageOrder procedures.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using BralaRia.ClassManager.ExUtility;
using BralaRia.ClassManager.Model;
namespace BralaRia.ClassManager.DAL
{
	/// <summary>
	/// 数据访问类:wap2_games_TBaPay_Temp
	/// </summary>
	public class wap2_games_TBaPay_Temp_DAL
	{
		/// <summary>
		/// Default value only; the constructor replaces it before any query can run.
		/// </summary>
		private string _InstanceName = "kelinkWAP_Check";
		/// <summary>
		/// Filled once in the constructor and used by every method below.
		/// </summary>
		private string _ConnStr = "";
		public wap2_games_TBaPay_Temp_DAL(string InstanceName)
		{
			_InstanceName = InstanceName;
			_ConnStr = PubConstant.GetConnectionString(_InstanceName);
		}

		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(wap2_games_TBaPay_Temp_Model model)
		{
			// Inserts all 16 data columns and lets the database assign id. The identity select
			// runs in the same batch, so ExecuteScalar returns this insert's new id, converted
			// from its decimal form to int.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into wap2_games_TBaPay_Temp(");
			strSql.Append("siteid,userid,bookid,p_pk,p_dx_pk,p_pn,p_one_lu,p_two_lu,p_big_lu,p_small_lu,p_bzs_lu,p_bzp_lu,p_bzx_lu,temps,addtime,HangBiaoShi)");
			strSql.Append(" values (");
			strSql.Append("@siteid,@userid,@bookid,@p_pk,@p_dx_pk,@p_pn,@p_one_lu,@p_two_lu,@p_big_lu,@p_small_lu,@p_bzs_lu,@p_bzp_lu,@p_bzx_lu,@temps,@addtime,@HangBiaoShi)");
			// The identity select must stay in this batch; on its own the scalar read back would
			// not be the new row's id.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@userid", SqlDbType.BigInt),
					new SqlParameter("@bookid", SqlDbType.BigInt),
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
					new SqlParameter("@temps", SqlDbType.NText),
					new SqlParameter("@addtime", SqlDbType.DateTime),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			// Values are assigned by array index while SQL binds by name, so each index must stay
			// aligned with the declaration order above, from siteid at 0 to HangBiaoShi at 15.
			parameters[0].Value = model.siteid;
			parameters[1].Value = model.userid;
			parameters[2].Value = model.bookid;
			parameters[3].Value = model.p_pk;
			parameters[4].Value = model.p_dx_pk;
			parameters[5].Value = model.p_pn;
			parameters[6].Value = model.p_one_lu;
			parameters[7].Value = model.p_two_lu;
			parameters[8].Value = model.p_big_lu;
			parameters[9].Value = model.p_small_lu;
			parameters[10].Value = model.p_bzs_lu;
			parameters[11].Value = model.p_bzp_lu;
			parameters[12].Value = model.p_bzx_lu;
			parameters[13].Value = model.temps;
			parameters[14].Value = model.addtime;
			parameters[15].Value = model.HangBiaoShi;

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
		public void Update(wap2_games_TBaPay_Temp_Model model)
		{
			// Overwrites every data column of the row with this id, so unset model fields write
			// their defaults. @id is index 0, shifting the rest by one compared with Add; temps is
			// bound as NText.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update wap2_games_TBaPay_Temp set ");
			strSql.Append("siteid=@siteid,");
			strSql.Append("userid=@userid,");
			strSql.Append("bookid=@bookid,");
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
			strSql.Append("temps=@temps,");
			strSql.Append("addtime=@addtime,");
			strSql.Append("HangBiaoShi=@HangBiaoShi");
			// This table's key column is lower-case id; if no row matches, nothing is changed and
			// no count is returned.
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt),
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@userid", SqlDbType.BigInt),
					new SqlParameter("@bookid", SqlDbType.BigInt),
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
					new SqlParameter("@temps", SqlDbType.NText),
					new SqlParameter("@addtime", SqlDbType.DateTime),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			parameters[0].Value = model.id;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.userid;
			parameters[3].Value = model.bookid;
			parameters[4].Value = model.p_pk;
			parameters[5].Value = model.p_dx_pk;
			parameters[6].Value = model.p_pn;
			parameters[7].Value = model.p_one_lu;
			parameters[8].Value = model.p_two_lu;
			parameters[9].Value = model.p_big_lu;
			parameters[10].Value = model.p_small_lu;
			parameters[11].Value = model.p_bzs_lu;
			parameters[12].Value = model.p_bzp_lu;
			parameters[13].Value = model.p_bzx_lu;
			parameters[14].Value = model.temps;
			parameters[15].Value = model.addtime;
			parameters[16].Value = model.HangBiaoShi;

			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(long id)
		{
			// Deletes by id; an id with no row is silently ignored because the affected count is
			// not read.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap2_games_TBaPay_Temp ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)};
			parameters[0].Value = id;

			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public wap2_games_TBaPay_Temp_Model GetModel(long id)
		{
			// At most one row can match the id; with none the method returns null.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 id,siteid,userid,bookid,p_pk,p_dx_pk,p_pn,p_one_lu,p_two_lu,p_big_lu,p_small_lu,p_bzs_lu,p_bzp_lu,p_bzx_lu,temps,addtime,HangBiaoShi from wap2_games_TBaPay_Temp ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)};
			parameters[0].Value = id;

			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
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
		public wap2_games_TBaPay_Temp_Model GetModel(string strWhere)
		{
			// Unlike the list methods, this one always appends "where", so strWhere must be a
			// non-empty condition, written without the keyword. There is no order by, so when
			// several rows match, which one "top 1" returns is not fixed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 id,siteid,userid,bookid,p_pk,p_dx_pk,p_pn,p_one_lu,p_two_lu,p_big_lu,p_small_lu,p_bzs_lu,p_bzp_lu,p_bzx_lu,temps,addtime,HangBiaoShi from wap2_games_TBaPay_Temp ");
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
		private wap2_games_TBaPay_Temp_Model DataRowToModel(DataRow row)
		{
			// Numeric and date columns are parsed only when their text is non-empty. A NULL cell
			// becomes DBNull, whose ToString is empty, so the field keeps its default. For
			// example, a NULL p_one_lu leaves model.p_one_lu unset, while 2.5 in p_big_lu becomes
			// 2.5m. Int columns like p_pn are read with long.Parse.
			wap2_games_TBaPay_Temp_Model model=new wap2_games_TBaPay_Temp_Model();
			if(row["id"].ToString()!="")
			{
				model.id=long.Parse(row["id"].ToString());
			}
			if(row["siteid"].ToString()!="")
			{
				model.siteid=long.Parse(row["siteid"].ToString());
			}
			if(row["userid"].ToString()!="")
			{
				model.userid=long.Parse(row["userid"].ToString());
			}
			if(row["bookid"].ToString()!="")
			{
				model.bookid=long.Parse(row["bookid"].ToString());
			}
			if(row["p_pk"].ToString()!="")
			{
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
			// temps is an NText column copied as a string; NULL becomes an empty string.
			model.temps=row["temps"].ToString();
			if(row["addtime"].ToString()!="")
			{
				model.addtime=DateTime.Parse(row["addtime"].ToString());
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
			// A blank strWhere counts the whole table. A null one throws at Trim. The count scalar
			// goes through ToString and int.Parse.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(*)");
			strSql.Append(" FROM wap2_games_TBaPay_Temp ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString()).ToString());
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,siteid,userid,bookid,p_pk,p_dx_pk,p_pn,p_one_lu,p_two_lu,p_big_lu,p_small_lu,p_bzs_lu,p_bzp_lu,p_bzx_lu,temps,addtime,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_TBaPay_Temp ");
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
			// Top of zero or less omits the "top" clause; a blank filedOrder leaves the result
			// unordered. For example, Top 10 with "userid=1000" and "addtime desc" returns that
			// user's ten most recent rows.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" id,siteid,userid,bookid,p_pk,p_dx_pk,p_pn,p_one_lu,p_two_lu,p_big_lu,p_small_lu,p_bzs_lu,p_bzp_lu,p_bzx_lu,temps,addtime,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_TBaPay_Temp ");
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
			// Passes the table name and the fixed key field hangbiaoshi to UP_GetRecordByPage with
			// IsReCount 0; OrderType goes as a Bit.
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
			parameters[0].Value = "wap2_games_TBaPay_Temp";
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
			// Builds inline the same UP_GetRecordByPageOrder call that wap2_games_TBaList_DAL
			// routes through GetPage, here with int sizes and a raw DataSet result.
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
			parameters[0].Value = "wap2_games_TBaPay_Temp";
			parameters[1].Value = ShowFldName;
			parameters[2].Value = OrderfldName;
			// StatfldName is always empty and IsReCount always 0 here.
			parameters[3].Value = "";
			parameters[4].Value = TotalCount;
			parameters[5].Value = PageSize;
			parameters[6].Value = PageIndex;
			parameters[7].Value = 0;
			parameters[8].Value = OrderType;
			parameters[9].Value = strWhere;
			return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
		}

		#endregion  BasicMethod
	}
}
