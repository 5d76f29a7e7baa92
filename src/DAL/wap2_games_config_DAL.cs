/*
 * Reads and writes rows of the wap2_games_config table through DbHelperSQL, converting each row
 * into a wap2_games_config_Model and back. The constructor looks up a connection string once, and
 * every method runs its statement against that string, so an instance is bound to one database.
 * Insert, update, delete and lookup by id pass their values as SqlParameter objects. The list and
 * count methods instead splice caller-supplied condition and order text into the statement. Paging
 * goes through the UP_GetRecordByPage and UP_GetRecordByPageOrder stored procedures, and GetListVo
 * maps the paged rows into models in the same way GetModel maps a single row.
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
    /// wap2_games_config_DAL实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class wap2_games_config_DAL
    {
        /// <summary>
        /// This default is replaced in the only constructor before any query runs, so it is never
        /// used to connect.
        /// </summary>
        private string _InstanceName = "ralnedexWAP_Check";
        /// <summary>
        /// Set once in the constructor and passed to every DbHelperSQL call in this class.
        /// </summary>
        private string _ConnStr = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="InstanceName">数据库连接字符串名称</param>
        public wap2_games_config_DAL(string InstanceName)
        {
            _InstanceName = InstanceName;
            // The string is captured here, so a configuration change made after construction does
            // not reach this instance.
            _ConnStr = PubConstant.GetConnectionString(_InstanceName);
        }

	    #region  Method
        /// <summary>
        /// 增加一条数据
        /// </summary>
		public int  Add(BralaRia.ClassManager.Model.wap2_games_config_Model model)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into wap2_games_config(");
            strSql.Append("siteid,gameEn,gameCn,config,todayTimes,todayMoney,updateTime,addtime,HangBiaoShi)");
			strSql.Append(" values (");
            strSql.Append("@siteid,@gameEn,@gameCn,@config,@todayTimes,@todayMoney,@updateTime,@addtime,@HangBiaoShi)");
            // The trailing select @@IDENTITY runs in the same batch as the insert, so
            // ExecuteScalar returns the identity value that the insert produced.
            strSql.Append(";select @@IDENTITY");
			// The index assignments below depend on this order; id is not inserted, and its value
			// comes back from @@IDENTITY.
			SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@gameEn", SqlDbType.NVarChar),
					new SqlParameter("@gameCn", SqlDbType.NVarChar),
					new SqlParameter("@config", SqlDbType.NText),
					new SqlParameter("@todayTimes", SqlDbType.BigInt),
					new SqlParameter("@todayMoney", SqlDbType.BigInt),
					new SqlParameter("@updateTime", SqlDbType.DateTime),
					new SqlParameter("@addtime", SqlDbType.DateTime),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			parameters[0].Value = model.siteid;
			parameters[1].Value = model.gameEn;
			parameters[2].Value = model.gameCn;
			parameters[3].Value = model.config;
			parameters[4].Value = model.todayTimes;
			parameters[5].Value = model.todayMoney;
			parameters[6].Value = model.updateTime;
			parameters[7].Value = model.addtime;
			parameters[8].Value = model.HangBiaoShi;
            object obj = DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            if (obj == null)
            {
                // When the scalar comes back null, the method returns 1 instead of an identity
                // value.
                return 1;
            }
            else
            {
                // SQL Server returns @@IDENTITY as a numeric value, and Convert.ToInt32 narrows
                // it: 42 becomes 42, and a value above int.MaxValue throws OverflowException.
                return Convert.ToInt32(obj);
            }
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BralaRia.ClassManager.Model.wap2_games_config_Model model)
		{
			StringBuilder strSql=new StringBuilder();
			// Every column except id is overwritten, so the caller must pass a fully loaded model,
			// for example one read with GetModel; any field left at its default is written as that
			// default.
			strSql.Append("update wap2_games_config set ");
			strSql.Append("siteid=@siteid,");
			strSql.Append("gameEn=@gameEn,");
			strSql.Append("gameCn=@gameCn,");
			strSql.Append("config=@config,");
			strSql.Append("todayTimes=@todayTimes,");
			strSql.Append("todayMoney=@todayMoney,");
			strSql.Append("updateTime=@updateTime,");
			strSql.Append("addtime=@addtime,");
			strSql.Append("HangBiaoShi=@HangBiaoShi");
			strSql.Append(" where id=@id  ");
			// Here @id sits at index 0, so each index below is one higher than the same column's
			// index in Add.
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt),
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@gameEn", SqlDbType.NVarChar),
					new SqlParameter("@gameCn", SqlDbType.NVarChar),
					new SqlParameter("@config", SqlDbType.NText),
					new SqlParameter("@todayTimes", SqlDbType.BigInt),
					new SqlParameter("@todayMoney", SqlDbType.BigInt),
					new SqlParameter("@updateTime", SqlDbType.DateTime),
					new SqlParameter("@addtime", SqlDbType.DateTime),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			parameters[0].Value = model.id;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.gameEn;
			parameters[3].Value = model.gameCn;
			parameters[4].Value = model.config;
			parameters[5].Value = model.todayTimes;
			parameters[6].Value = model.todayMoney;
			parameters[7].Value = model.updateTime;
			parameters[8].Value = model.addtime;
			parameters[9].Value = model.HangBiaoShi;

            // An id that matches no row changes nothing, and the affected-row count is not
            // returned to the caller.
            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(long id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap2_games_config ");
			// At most the row with this id is removed; a missing id affects nothing, and the
			// caller cannot tell the difference because the result is discarded.
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
			parameters[0].Value = id;

            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap2_games_config_Model GetModel(long id)
		{
			
			StringBuilder strSql=new StringBuilder();
			// The column list must keep every name that is read back below, or the row indexer
			// throws.
			strSql.Append("select  top 1 id,siteid,gameEn,gameCn,config,todayTimes,todayMoney,updateTime,addtime,HangBiaoShi from wap2_games_config ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
                new SqlParameter("@id", SqlDbType.BigInt)			};
			parameters[0].Value = id;

			// The model is built before the query but returned only when a row exists; otherwise
			// the method returns null, so callers must check for null.
			BralaRia.ClassManager.Model.wap2_games_config_Model model=new BralaRia.ClassManager.Model.wap2_games_config_Model();
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
								// DBNull.ToString() yields "", so this check leaves NULL numeric
								// and date columns at the model's defaults instead of letting
								// long.Parse throw.
								if(ds.Tables[0].Rows[0]["id"].ToString()!="")
				{
					model.id=long.Parse(ds.Tables[0].Rows[0]["id"].ToString());
				}
												if(ds.Tables[0].Rows[0]["siteid"].ToString()!="")
				{
					model.siteid=long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
				}
																// String columns are copied without a check, so a
																// NULL value becomes "" rather than null.
																model.gameEn=ds.Tables[0].Rows[0]["gameEn"].ToString();
																model.gameCn=ds.Tables[0].Rows[0]["gameCn"].ToString();
																model.config=ds.Tables[0].Rows[0]["config"].ToString();
																																																				if(ds.Tables[0].Rows[0]["todayTimes"].ToString()!="")
				{
					model.todayTimes=long.Parse(ds.Tables[0].Rows[0]["todayTimes"].ToString());
				}
																				if(ds.Tables[0].Rows[0]["todayMoney"].ToString()!="")
				{
					model.todayMoney=long.Parse(ds.Tables[0].Rows[0]["todayMoney"].ToString());
				}
																				if(ds.Tables[0].Rows[0]["updateTime"].ToString()!="")
				{
					// The date is turned into text with the current culture and parsed back with
					// that same culture.
					model.updateTime=DateTime.Parse(ds.Tables[0].Rows[0]["updateTime"].ToString());
				}
																				if(ds.Tables[0].Rows[0]["addtime"].ToString()!="")
				{
					model.addtime=DateTime.Parse(ds.Tables[0].Rows[0]["addtime"].ToString());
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
        /// Maps the row the same way as GetModel(long), but sqlwhere is appended verbatim after "
        /// where ". It must therefore be a complete, non-empty predicate: "siteid=1000" gives "...
        /// from wap2_games_config  where siteid=1000", while an empty string leaves a bare where
        /// and the query fails. The first matching row is returned.
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_config_Model GetModel(string sqlwhere)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 id,siteid,gameEn,gameCn,config,todayTimes,todayMoney,updateTime,addtime,HangBiaoShi from wap2_games_config ");
            strSql.Append(" where ");
            strSql.Append(sqlwhere);
            // No parameters are bound, so every value must already be written into sqlwhere.
            SqlParameter[] parameters = {
					};

            BralaRia.ClassManager.Model.wap2_games_config_Model model = new BralaRia.ClassManager.Model.wap2_games_config_Model();
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["id"].ToString() != "")
                {
                    model.id = long.Parse(ds.Tables[0].Rows[0]["id"].ToString());
                }
                if (ds.Tables[0].Rows[0]["siteid"].ToString() != "")
                {
                    model.siteid = long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
                }
                model.gameEn = ds.Tables[0].Rows[0]["gameEn"].ToString();
                model.gameCn = ds.Tables[0].Rows[0]["gameCn"].ToString();
                model.config = ds.Tables[0].Rows[0]["config"].ToString();
                if (ds.Tables[0].Rows[0]["todayTimes"].ToString() != "")
                {
                    model.todayTimes = long.Parse(ds.Tables[0].Rows[0]["todayTimes"].ToString());
                }
                if (ds.Tables[0].Rows[0]["todayMoney"].ToString() != "")
                {
                    model.todayMoney = long.Parse(ds.Tables[0].Rows[0]["todayMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["updateTime"].ToString() != "")
                {
                    model.updateTime = DateTime.Parse(ds.Tables[0].Rows[0]["updateTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["addtime"].ToString() != "")
                {
                    model.addtime = DateTime.Parse(ds.Tables[0].Rows[0]["addtime"].ToString());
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
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(*)");
            strSql.Append(" FROM wap2_games_config ");
            // An empty or whitespace-only strWhere counts every row, and a null strWhere throws
            // NullReferenceException at Trim. For example, "siteid=1000" produces "select count(*)
            // FROM wap2_games_config  where siteid=1000".
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            // The scalar is converted through its text with int.Parse.
            return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString()).ToString());
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select id,siteid,gameEn,gameCn,config,todayTimes,todayMoney,updateTime,addtime,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_config ");
			// The same empty-condition rule as GetListCount applies here. No order by is added, so
			// row order is left to the server.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of 0 or less drops the top clause and returns every matching row; a Top of 10
            // yields "select  top 10 id,...".
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" id,siteid,gameEn,gameCn,config,todayTimes,todayMoney,updateTime,addtime,HangBiaoShi ");
            strSql.Append(" FROM wap2_games_config ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // An empty filedOrder leaves the result unordered; otherwise the text is used as
            // given, for example "id desc".
            if (filedOrder.Trim() != "")
            {
                strSql.Append(" order by " + filedOrder);
            }
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
        }

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
        public DataSet GetList(int PageSize, int PageIndex, int OrderType, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("exec UP_GetRecordByPage @tblName,@fldName,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
            SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar)
                                        };
            // The table name and the paging column are fixed here; this overload passes
            // hangbiaoshi as @fldName, not id.
            parameters[0].Value = "wap2_games_config";
            parameters[1].Value = "hangbiaoshi";
            parameters[2].Value = PageSize;
            parameters[3].Value = PageIndex;
            // @IsReCount is sent as 0 by every paging method in this class.
            parameters[4].Value = 0;
            // OrderType is sent in a Bit parameter.
            parameters[5].Value = OrderType;
            parameters[6].Value = strWhere;
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(),parameters);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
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
					new SqlParameter("@strWhere", SqlDbType.VarChar)
                                        };
            parameters[0].Value = "wap2_games_config";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
            // @StatfldName is always sent empty.
            parameters[3].Value = "";
            // TotalCount is passed through unchanged because nothing here computes it;
            // GetListCount with the same strWhere can supply it.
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
        public List<BralaRia.ClassManager.Model.wap2_games_config_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            StringBuilder strSql = new StringBuilder();
            List<BralaRia.ClassManager.Model.wap2_games_config_Model> _List = new List<BralaRia.ClassManager.Model.wap2_games_config_Model>();
            // Makes the same procedure call, with the same fixed values, as the DataSet overload
            // above, then maps each returned row into a model.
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
					new SqlParameter("@strWhere", SqlDbType.VarChar)
                                        };
            parameters[0].Value = "wap2_games_config";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
            parameters[3].Value = "";
            parameters[4].Value = TotalCount;
            // The long arguments are stored in Int parameters.
            parameters[5].Value = PageSize;
            parameters[6].Value = PageIndex;
            parameters[7].Value = 0;
            parameters[8].Value = OrderType;
            parameters[9].Value = strWhere;
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // A null DataSet, a result with no table, and a table with no rows all return null
            // rather than an empty list, so callers must check for null before iterating.
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0) return null;
            // ShowFldName must include every column read below, because the DataRow indexer throws
            // ArgumentException for an unknown column; passing "id,gameEn" fails at row["siteid"].
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                BralaRia.ClassManager.Model.wap2_games_config_Model model = new BralaRia.ClassManager.Model.wap2_games_config_Model();
                if (row["id"].ToString() != "")
                {
                    model.id = long.Parse(row["id"].ToString());
                }
                if (row["siteid"].ToString() != "")
                {
                    model.siteid = long.Parse(row["siteid"].ToString());
                }
                model.gameEn = row["gameEn"].ToString();
                model.gameCn = row["gameCn"].ToString();
                model.config = row["config"].ToString();
                if (row["todayTimes"].ToString() != "")
                {
                    model.todayTimes = long.Parse(row["todayTimes"].ToString());
                }
                if (row["todayMoney"].ToString() != "")
                {
                    model.todayMoney = long.Parse(row["todayMoney"].ToString());
                }
                if (row["updateTime"].ToString() != "")
                {
                    model.updateTime = DateTime.Parse(row["updateTime"].ToString());
                }
                if (row["addtime"].ToString() != "")
                {
                    model.addtime = DateTime.Parse(row["addtime"].ToString());
                }
                if (row["HangBiaoShi"].ToString() != "")
                {
                    model.HangBiaoShi = long.Parse(row["HangBiaoShi"].ToString());
                }
                // Models are added in the row order the procedure returns.
                _List.Add(model);
            }
            return _List;
        }

        #endregion  Method
	}
}
