/*
 * Reads and writes the wap2_games_horseUser table on SQL Server through DbHelperSQL, using a
 * connection string resolved once from the instance name in the constructor. Inserts, updates and
 * deletes send record values as typed parameters. Filter and order arguments are spliced into the
 * SQL text as given. Single-row reads and the paged model list share one mapping rule: a column
 * whose text is empty keeps the model's default, numeric columns are parsed with long.Parse, and
 * the two text columns are copied as strings. Paged reads go through the UP_GetRecordByPage and
 * UP_GetRecordByPageOrder procedures.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlClient;
using BralaRia.ClassManager.ExUtility;
namespace BralaRia.ClassManager.DAL
{
	/// <summary>
	/// 数据访问类:wap2_games_horseUser_DAL
	/// </summary>
	public class wap2_games_horseUser_DAL
	{
        /// <summary>
        /// Default value only. The constructor always replaces it, so it is never the name used to
        /// build a connection.
        /// </summary>
        private string _InstanceName = "kelinkWAP_Check";
        /// <summary>
        /// Used by every query. It is empty until the constructor fills it, and nothing in this
        /// class reassigns it afterwards.
        /// </summary>
        private string _ConnStr = "";
        public wap2_games_horseUser_DAL(string InstanceName)
        {
            _InstanceName = InstanceName;
            // PubConstant maps the instance name to a connection string. The result is stored so
            // that each call reuses it.
            _ConnStr = PubConstant.GetConnectionString(_InstanceName);
        }

		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add(BralaRia.ClassManager.Model.wap2_games_horseUser_Model model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into wap2_games_horseUser(");
            strSql.Append("siteid,userid,nickname,periodID,types,typesName,myMoney,getMoney,state,HangBiaoShi)");
			strSql.Append(" values (");
            strSql.Append("@siteid,@userid,@nickname,@periodID,@types,@typesName,@myMoney,@getMoney,@state,@HangBiaoShi)");
			// The identity select runs in the same batch as the insert, so ExecuteScalar's first
			// column of the first row is the id that SQL Server reports for the new row.
			strSql.Append(";select @@IDENTITY");
			// The values below are assigned by index, so each index must match its parameter's
			// position in this array. The names are what bind the values to the SQL text.
			SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@userid", SqlDbType.BigInt),
					new SqlParameter("@nickname", SqlDbType.NVarChar),
					new SqlParameter("@periodID", SqlDbType.BigInt),
					new SqlParameter("@types", SqlDbType.Int),
					new SqlParameter("@typesName", SqlDbType.NVarChar),
					new SqlParameter("@myMoney", SqlDbType.BigInt),
					new SqlParameter("@getMoney", SqlDbType.BigInt),
					new SqlParameter("@state", SqlDbType.Int),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			parameters[0].Value = model.siteid;
			parameters[1].Value = model.userid;
			parameters[2].Value = model.nickname;
			parameters[3].Value = model.periodID;
			parameters[4].Value = model.types;
			parameters[5].Value = model.typesName;
			parameters[6].Value = model.myMoney;
			parameters[7].Value = model.getMoney;
			parameters[8].Value = model.state;
            parameters[9].Value = model.HangBiaoShi;

            object obj = DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
			// When the scalar is null the method returns 1 instead of an id. Otherwise
			// Convert.ToInt32 converts the identity, and it throws OverflowException for values
			// above int.MaxValue.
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
        public void Update(BralaRia.ClassManager.Model.wap2_games_horseUser_Model model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update wap2_games_horseUser set ");
			strSql.Append("siteid=@siteid,");
			strSql.Append("userid=@userid,");
			strSql.Append("nickname=@nickname,");
			strSql.Append("periodID=@periodID,");
			strSql.Append("types=@types,");
			strSql.Append("typesName=@typesName,");
			strSql.Append("myMoney=@myMoney,");
			strSql.Append("getMoney=@getMoney,");
			strSql.Append("state=@state,");
            strSql.Append("HangBiaoShi=@HangBiaoShi");
			// Every column is overwritten from the model. A caller changing one field should load
			// the full row first (for example with GetModel), or the other columns take the
			// model's default values.
			strSql.Append(" where id=@id  ");
			// @id comes first in this array but last in the SQL. Parameters bind by name, so only
			// the index assignments below must stay aligned with the array order.
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt),
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@userid", SqlDbType.BigInt),
					new SqlParameter("@nickname", SqlDbType.NVarChar),
					new SqlParameter("@periodID", SqlDbType.BigInt),
					new SqlParameter("@types", SqlDbType.Int),
					new SqlParameter("@typesName", SqlDbType.NVarChar),
					new SqlParameter("@myMoney", SqlDbType.BigInt),
					new SqlParameter("@getMoney", SqlDbType.BigInt),
					new SqlParameter("@state", SqlDbType.Int),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			// model.id picks the row to update and is itself left unchanged.
			parameters[0].Value = model.id;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.userid;
			parameters[3].Value = model.nickname;
			parameters[4].Value = model.periodID;
			parameters[5].Value = model.types;
			parameters[6].Value = model.typesName;
			parameters[7].Value = model.myMoney;
			parameters[8].Value = model.getMoney;
			parameters[9].Value = model.state;
            parameters[10].Value = model.HangBiaoShi;
            // Nothing reports how many rows changed, so an id that matches no row passes without
            // error.
            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(long id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap2_games_horseUser ");
			// The row is chosen by id alone. siteid plays no part in it.
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
			parameters[0].Value = id;

			DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public BralaRia.ClassManager.Model.wap2_games_horseUser_Model GetModel(long id)
		{
			
			StringBuilder strSql=new StringBuilder();
			// top 1 limits the result to a single row.
			strSql.Append("select  top 1 id,siteid,userid,nickname,periodID,types,typesName,myMoney,getMoney,state,HangBiaoShi from wap2_games_horseUser ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
			parameters[0].Value = id;

			BralaRia.ClassManager.Model.wap2_games_horseUser_Model model=new BralaRia.ClassManager.Model.wap2_games_horseUser_Model();
			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
			// When nothing matches, the method returns null rather than an empty model, so callers
			// must check for null.
			if(ds.Tables[0].Rows.Count>0)
			{
				// DBNull.ToString() gives an empty string, so this check skips NULL columns and
				// leaves the model's default in place. A non-empty, non-numeric value would make
				// long.Parse throw FormatException.
				if(ds.Tables[0].Rows[0]["id"].ToString()!="")
				{
					model.id=long.Parse(ds.Tables[0].Rows[0]["id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["siteid"].ToString()!="")
				{
					model.siteid=long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
				}
				if(ds.Tables[0].Rows[0]["userid"].ToString()!="")
				{
					model.userid=long.Parse(ds.Tables[0].Rows[0]["userid"].ToString());
				}
				// Text columns are copied without the empty check, so a NULL nickname becomes an
				// empty string.
				model.nickname=ds.Tables[0].Rows[0]["nickname"].ToString();
				if(ds.Tables[0].Rows[0]["periodID"].ToString()!="")
				{
					model.periodID=long.Parse(ds.Tables[0].Rows[0]["periodID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["types"].ToString()!="")
				{
					// types, state and HangBiaoShi are written as Int parameters by Add and Update
					// but read back through long.Parse.
					model.types=long.Parse(ds.Tables[0].Rows[0]["types"].ToString());
				}
				model.typesName=ds.Tables[0].Rows[0]["typesName"].ToString();
				if(ds.Tables[0].Rows[0]["myMoney"].ToString()!="")
				{
					model.myMoney=long.Parse(ds.Tables[0].Rows[0]["myMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["getMoney"].ToString()!="")
				{
					model.getMoney=long.Parse(ds.Tables[0].Rows[0]["getMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["state"].ToString()!="")
				{
					model.state=long.Parse(ds.Tables[0].Rows[0]["state"].ToString());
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
        public BralaRia.ClassManager.Model.wap2_games_horseUser_Model GetModel(string sql)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 id,siteid,userid,nickname,periodID,types,typesName,myMoney,getMoney,state,HangBiaoShi from wap2_games_horseUser ");
			// The argument is appended after " where " as raw SQL, so it must be a complete
			// condition, for example "userid=5 and periodID=12". An empty string leaves "where"
			// with nothing after it, and the query text is not valid.
			strSql.Append(" where "+sql);
			// No parameters are bound, so any values must already be written into the condition
			// text.
			SqlParameter[] parameters = {
					};
			

            BralaRia.ClassManager.Model.wap2_games_horseUser_Model model = new BralaRia.ClassManager.Model.wap2_games_horseUser_Model();
			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
			// Uses the same column mapping and null-on-no-match rule as GetModel(long).
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["id"].ToString()!="")
				{
					model.id=long.Parse(ds.Tables[0].Rows[0]["id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["siteid"].ToString()!="")
				{
					model.siteid=long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
				}
				if(ds.Tables[0].Rows[0]["userid"].ToString()!="")
				{
					model.userid=long.Parse(ds.Tables[0].Rows[0]["userid"].ToString());
				}
				model.nickname=ds.Tables[0].Rows[0]["nickname"].ToString();
				if(ds.Tables[0].Rows[0]["periodID"].ToString()!="")
				{
					model.periodID=long.Parse(ds.Tables[0].Rows[0]["periodID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["types"].ToString()!="")
				{
					model.types=long.Parse(ds.Tables[0].Rows[0]["types"].ToString());
				}
				model.typesName=ds.Tables[0].Rows[0]["typesName"].ToString();
				if(ds.Tables[0].Rows[0]["myMoney"].ToString()!="")
				{
					model.myMoney=long.Parse(ds.Tables[0].Rows[0]["myMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["getMoney"].ToString()!="")
				{
					model.getMoney=long.Parse(ds.Tables[0].Rows[0]["getMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["state"].ToString()!="")
				{
					model.state=long.Parse(ds.Tables[0].Rows[0]["state"].ToString());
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
        //执行SQL
        /// <summary>
        /// 获得记录列表
        /// </summary>
        public int GetListCount(string strWhere)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*)");
            strSql.Append(" FROM wap2_games_horseUser ");
            // Trim() throws on a null strWhere. An empty or whitespace-only filter omits the where
            // clause and counts the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // ExecuteScalar returns the count as an object. It is turned into an int through its
            // text with int.Parse.
            return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString()).ToString());
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,siteid,userid,nickname,periodID,types,typesName,myMoney,getMoney,state,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_horseUser ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less drops the top clause and returns every matching row. For
			// example, Top=5, strWhere="siteid=1" and filedOrder="id desc" produce "select  top 5
			// id,... FROM wap2_games_horseUser  where siteid=1 order by id desc".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" id,siteid,userid,nickname,periodID,types,typesName,myMoney,getMoney,state,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_horseUser ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder goes in verbatim after "order by", so it can list several columns and
			// directions. A blank value means no order clause, and like strWhere it must not be
			// null.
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
			// The procedure is called as command text with positional arguments rather than as
			// CommandType.StoredProcedure. The argument order in this string must therefore match
			// the procedure's declared parameter order.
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
            // The table name and the key field are fixed here. Only page size, page index, order
            // type and filter come from the caller.
            parameters[0].Value = "wap2_games_horseUser";
			parameters[1].Value = "hangbiaoshi";
			parameters[2].Value = PageSize;
			parameters[3].Value = PageIndex;
			// This overload always sends @IsReCount as 0.
			parameters[4].Value = 0;
			parameters[5].Value = OrderType;
			// strWhere travels as a parameter value here, and the procedure decides how to apply
			// it.
			parameters[6].Value = strWhere;	
			return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(),parameters);
		}
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
        {
            StringBuilder strSql = new StringBuilder();
            // Unlike the four-argument overload, here the caller chooses the shown fields, the
            // order field and the total count. This argument order must also match the
            // procedure's.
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
            parameters[0].Value = "wap2_games_horseUser";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
            // @StatfldName is always empty and @IsReCount is always 0 for this call.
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
		/// 分页获取数据列表
		/// </summary>
		public List<BralaRia.ClassManager.Model.wap2_games_horseUser_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
		{
			// Sends the same procedure call and parameters as the seven-argument GetList, then
			// turns each returned row into a model using the GetModel mapping.
			StringBuilder strSql=new StringBuilder();
            List<BralaRia.ClassManager.Model.wap2_games_horseUser_Model> list = new List<BralaRia.ClassManager.Model.wap2_games_horseUser_Model>();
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
            parameters[0].Value = "wap2_games_horseUser";
			parameters[1].Value = ShowFldName;
			parameters[2].Value = OrderfldName;
			parameters[3].Value = "";
			parameters[4].Value = TotalCount;
			// PageSize, PageIndex and TotalCount arrive as long but the parameters are typed Int,
			// so the values must fit in a 32-bit int.
			parameters[5].Value = PageSize;
			parameters[6].Value = PageIndex;
			parameters[7].Value = 0;
			parameters[8].Value = OrderType;
			parameters[9].Value = strWhere;	

            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
			// A null DataSet, a missing table or zero rows all lead to the null return below
			// rather than an empty list.
			if(ds != null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count > 0)
			{
                foreach (DataRow dr in ds.Tables[0].Rows)
				{
                    // A new model is created for each row, so no two list entries share an object.
                    BralaRia.ClassManager.Model.wap2_games_horseUser_Model model = new BralaRia.ClassManager.Model.wap2_games_horseUser_Model();
					if(dr["id"].ToString()!="")
					{
						model.id=long.Parse(dr["id"].ToString());
					}
					if(dr["siteid"].ToString()!="")
					{
						model.siteid=long.Parse(dr["siteid"].ToString());
					}
					if(dr["userid"].ToString()!="")
					{
						model.userid=long.Parse(dr["userid"].ToString());
					}
					model.nickname=dr["nickname"].ToString();
					if(dr["periodID"].ToString()!="")
					{
						model.periodID=long.Parse(dr["periodID"].ToString());
					}
					if(dr["types"].ToString()!="")
					{
						model.types=long.Parse(dr["types"].ToString());
					}
					model.typesName=dr["typesName"].ToString();
					if(dr["myMoney"].ToString()!="")
					{
						model.myMoney=long.Parse(dr["myMoney"].ToString());
					}
					if(dr["getMoney"].ToString()!="")
					{
						model.getMoney=long.Parse(dr["getMoney"].ToString());
					}
					if(dr["state"].ToString()!="")
					{
						model.state=long.Parse(dr["state"].ToString());
					}
					if(dr["HangBiaoShi"].ToString()!="")
					{
						model.HangBiaoShi=long.Parse(dr["HangBiaoShi"].ToString());
					}

                    list.Add(model);
				}
                return list;
			}
			else
			{
				// Callers must treat null as the no-result case.
				return null;
			}
		}
             #region 常用函数
        /// <summary>
        /// 这里就是计算玩家玩了多少钱，必须这样做
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public long GetListCount_Money(string strWhere)
        {
            long _count = 0;

            StringBuilder strSql = new StringBuilder();
            // The sum is aliased id, which is the column name the loop below reads.
            strSql.Append("select sum(mymoney) as id");
            strSql.Append(" FROM wap2_games_horseuser ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
            // An aggregate without group by returns one row even when nothing matches, with a NULL
            // sum. That NULL reads as an empty string, so _count stays 0. For example, matching
            // rows with mymoney 100 and 250 give 350.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["id"].ToString() != "")
                    {
                        _count = long.Parse(dr["id"].ToString());
                    }
                }
                return _count;
            }
            // This line runs only when the DataSet is null or has no table or row. Both paths
            // report 0 when nothing is found.
            return 0;
        }
        #endregion
		#endregion  BasicMethod

		#region  ExtensionMethod

		#endregion  ExtensionMethod
    }
}
