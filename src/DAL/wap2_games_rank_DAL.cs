/*
 * Reads and writes rows of the wap2_games_rank table on SQL Server through DbHelperSQL, moving
 * each row to and from a wap2_games_rank_Model. The constructor turns an instance name into a
 * connection string once, and every method then runs either a SQL text or a paging procedure call
 * against that string. Writes take a model and bind its fields as typed parameters. Lookups and
 * lists take condition and order text written by the caller and splice it into the statement as it
 * stands. Every reader maps columns the same way: a NULL numeric column leaves the model's default
 * value, and a NULL text column becomes an empty string.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;


using BralaRia.ClassManager.ExUtility;


namespace BralaRia.ClassManager.DAL
{
    /// <summary>
    /// 数据访问类:wap2_games_rank
    /// </summary>
    public class wap2_games_rank_DAL
    {
        /// <summary>
        /// The constructor is the class's only constructor and overwrites this initial value, so
        /// the literal here is never used to build a connection.
        /// </summary>
        private string _InstanceName = "kelinkWAP_Check";
        /// <summary>
        /// Set once in the constructor and read by every query method, so all calls on one instance
        /// go to the same database.
        /// </summary>
        private string _ConnStr = "";

        /// <summary>
        /// InstanceName is handed to PubConstant.GetConnectionString, and whatever it returns is
        /// kept for later calls. No query runs here, so a bad name only shows up on the first
        /// database call.
        /// </summary>
        public wap2_games_rank_DAL(string InstanceName)
        {
            _InstanceName = InstanceName;
            _ConnStr = PubConstant.GetConnectionString(_InstanceName);
        }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BralaRia.ClassManager.Model.wap2_games_rank_Model model)
        {
            // The insert and the identity select go into one batch, so @@IDENTITY is read in the
            // same session right after the insert. The id column is not listed here, so the
            // database must generate it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into wap2_games_rank(");
            strSql.Append("siteid,gameEn,gameCn,userid,nickName,TimesTotal,rankTimes,moneyTotal,rankMoney,HangBiaoShi)");
            strSql.Append(" values (");
            strSql.Append("@siteid,@gameEn,@gameCn,@userid,@nickName,@TimesTotal,@rankTimes,@moneyTotal,@rankMoney,@HangBiaoShi)");
            strSql.Append(";select @@IDENTITY");
            // The parameter order must match the indexes used just below (siteid at 0 through
            // HangBiaoShi at 9). HangBiaoShi is bound as Int while the other numeric columns are
            // bound as BigInt.
            SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@gameEn", SqlDbType.NVarChar),
					new SqlParameter("@gameCn", SqlDbType.NVarChar),
					new SqlParameter("@userid", SqlDbType.BigInt),
					new SqlParameter("@nickName", SqlDbType.NVarChar),
					new SqlParameter("@TimesTotal", SqlDbType.BigInt),
					new SqlParameter("@rankTimes", SqlDbType.BigInt),
					new SqlParameter("@moneyTotal", SqlDbType.BigInt),
					new SqlParameter("@rankMoney", SqlDbType.BigInt),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
            parameters[0].Value = model.siteid;
            parameters[1].Value = model.gameEn;
            parameters[2].Value = model.gameCn;
            parameters[3].Value = model.userid;
            parameters[4].Value = model.nickName;
            parameters[5].Value = model.TimesTotal;
            parameters[6].Value = model.rankTimes;
            parameters[7].Value = model.moneyTotal;
            parameters[8].Value = model.rankMoney;
            parameters[9].Value = model.HangBiaoShi;

            // The scalar is the value of @@IDENTITY produced by the trailing select.
            object obj = DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // If no value comes back, the method returns 1 rather than an id, so callers cannot
            // tell this case from a real identity of 1.
            if (obj == null)
            {
                return 1;
            }
            else
            {
                // @@IDENTITY comes back as a numeric value, and Convert.ToInt32 throws
                // OverflowException when the new id is larger than Int32.MaxValue.
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(BralaRia.ClassManager.Model.wap2_games_rank_Model model)
        {
            // Every column except id is overwritten, so the caller must pass a fully loaded model.
            // For example, a model obtained from GetModel and then changed in one field keeps its
            // other values, but a freshly built model would write its defaults over the row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update wap2_games_rank set ");
            strSql.Append("siteid=@siteid,");
            strSql.Append("gameEn=@gameEn,");
            strSql.Append("gameCn=@gameCn,");
            strSql.Append("userid=@userid,");
            strSql.Append("nickName=@nickName,");
            strSql.Append("TimesTotal=@TimesTotal,");
            strSql.Append("rankTimes=@rankTimes,");
            strSql.Append("moneyTotal=@moneyTotal,");
            strSql.Append("rankMoney=@rankMoney,");
            strSql.Append("HangBiaoShi=@HangBiaoShi");
            strSql.Append(" where id=@id  ");
            // Unlike Add, @id is at index 0 here, which moves every other field up by one index.
            // The assignments below depend on this order.
            SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt),
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@gameEn", SqlDbType.NVarChar),
					new SqlParameter("@gameCn", SqlDbType.NVarChar),
					new SqlParameter("@userid", SqlDbType.BigInt),
					new SqlParameter("@nickName", SqlDbType.NVarChar),
					new SqlParameter("@TimesTotal", SqlDbType.BigInt),
					new SqlParameter("@rankTimes", SqlDbType.BigInt),
					new SqlParameter("@moneyTotal", SqlDbType.BigInt),
					new SqlParameter("@rankMoney", SqlDbType.BigInt),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
            parameters[0].Value = model.id;
            parameters[1].Value = model.siteid;
            parameters[2].Value = model.gameEn;
            parameters[3].Value = model.gameCn;
            parameters[4].Value = model.userid;
            parameters[5].Value = model.nickName;
            parameters[6].Value = model.TimesTotal;
            parameters[7].Value = model.rankTimes;
            parameters[8].Value = model.moneyTotal;
            parameters[9].Value = model.rankMoney;
            parameters[10].Value = model.HangBiaoShi;

            // The affected-row count is discarded, so an id that matches no row passes silently.
            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(long id)
        {

            // The row is removed by primary key. The call returns nothing, so deleting an id that
            // does not exist raises no error.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from wap2_games_rank ");
            strSql.Append(" where id=@id ");
            SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
            parameters[0].Value = id;

            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_rank_Model GetModel(long id)
        {

            // TOP 1 with an equality match on id yields at most one row. The column list must
            // match the names read back below.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 id,siteid,gameEn,gameCn,userid,nickName,TimesTotal,rankTimes,moneyTotal,rankMoney,HangBiaoShi from wap2_games_rank ");
            strSql.Append(" where id=@id ");
            SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
            parameters[0].Value = id;

            // The model is created before the query runs but is only returned when a row exists.
            // Otherwise the method returns null.
            BralaRia.ClassManager.Model.wap2_games_rank_Model model = new BralaRia.ClassManager.Model.wap2_games_rank_Model();
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // DBNull.ToString() gives an empty string, so this test skips NULL columns and
                // leaves the model's default value. long.Parse still throws FormatException if a
                // column holds text that is not a number.
                if (ds.Tables[0].Rows[0]["id"].ToString() != "")
                {
                    model.id = long.Parse(ds.Tables[0].Rows[0]["id"].ToString());
                }
                if (ds.Tables[0].Rows[0]["siteid"].ToString() != "")
                {
                    model.siteid = long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
                }
                // Text columns are copied without a check, so NULL becomes "" instead of null.
                model.gameEn = ds.Tables[0].Rows[0]["gameEn"].ToString();
                model.gameCn = ds.Tables[0].Rows[0]["gameCn"].ToString();
                if (ds.Tables[0].Rows[0]["userid"].ToString() != "")
                {
                    model.userid = long.Parse(ds.Tables[0].Rows[0]["userid"].ToString());
                }
                model.nickName = ds.Tables[0].Rows[0]["nickName"].ToString();
                if (ds.Tables[0].Rows[0]["TimesTotal"].ToString() != "")
                {
                    model.TimesTotal = long.Parse(ds.Tables[0].Rows[0]["TimesTotal"].ToString());
                }
                if (ds.Tables[0].Rows[0]["rankTimes"].ToString() != "")
                {
                    model.rankTimes = long.Parse(ds.Tables[0].Rows[0]["rankTimes"].ToString());
                }
                if (ds.Tables[0].Rows[0]["moneyTotal"].ToString() != "")
                {
                    model.moneyTotal = long.Parse(ds.Tables[0].Rows[0]["moneyTotal"].ToString());
                }
                if (ds.Tables[0].Rows[0]["rankMoney"].ToString() != "")
                {
                    model.rankMoney = long.Parse(ds.Tables[0].Rows[0]["rankMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HangBiaoShi"].ToString() != "")
                {
                    // The column is parsed as long even though Add and Update bind it as Int.
                    model.HangBiaoShi = long.Parse(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString());
                }
                return model;
            }
            else
            {
                // Callers must check for null before using the result.
                return null;
            }
        }


        /// <summary>
        /// 得到一个对象实体,使用sql语句
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_rank_Model GetModel(string sql)
        {

            // The caller's text is appended directly after "where" and the parameter array is
            // empty, so any values must already be written into the sql string, for example
            // "userid=5 and siteid=1".
            StringBuilder strSql = new StringBuilder();
            // There is no order by clause, so when several rows match, the server decides which
            // one TOP 1 returns.
            strSql.Append("select  top 1 id,siteid,gameEn,gameCn,userid,nickName,TimesTotal,rankTimes,moneyTotal,rankMoney,HangBiaoShi from wap2_games_rank ");
            strSql.Append(" where  ");
            strSql.Append(sql);
            SqlParameter[] parameters = { };

            BralaRia.ClassManager.Model.wap2_games_rank_Model model = new BralaRia.ClassManager.Model.wap2_games_rank_Model();
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The mapping is identical to the id-based GetModel above, so a column change must
                // be made in both places and in both GetListVo loops.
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
                if (ds.Tables[0].Rows[0]["userid"].ToString() != "")
                {
                    model.userid = long.Parse(ds.Tables[0].Rows[0]["userid"].ToString());
                }
                model.nickName = ds.Tables[0].Rows[0]["nickName"].ToString();
                if (ds.Tables[0].Rows[0]["TimesTotal"].ToString() != "")
                {
                    model.TimesTotal = long.Parse(ds.Tables[0].Rows[0]["TimesTotal"].ToString());
                }
                if (ds.Tables[0].Rows[0]["rankTimes"].ToString() != "")
                {
                    model.rankTimes = long.Parse(ds.Tables[0].Rows[0]["rankTimes"].ToString());
                }
                if (ds.Tables[0].Rows[0]["moneyTotal"].ToString() != "")
                {
                    model.moneyTotal = long.Parse(ds.Tables[0].Rows[0]["moneyTotal"].ToString());
                }
                if (ds.Tables[0].Rows[0]["rankMoney"].ToString() != "")
                {
                    model.rankMoney = long.Parse(ds.Tables[0].Rows[0]["rankMoney"].ToString());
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
        /// 获得记录结果集的条数
        /// </summary>
        public int GetListCount(string strWhere)
        {
            // Counts rows that match strWhere, which is written in the same form as for GetList.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*)");
            strSql.Append(" FROM wap2_games_rank ");
            // strWhere must not be null, because Trim is called on it. An empty or whitespace-only
            // value means no filter, so the statement counts the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // count(*) comes back as an int scalar. It is turned into text and parsed, so the
            // result fits in Int32.
            return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString()).ToString());
        }

        /// <summary>
        /// 获得数据列表 
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns the raw DataSet without mapping it to models. Column names match the model's
            // field names.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id,siteid,gameEn,gameCn,userid,nickName,TimesTotal,rankTimes,moneyTotal,rankMoney,HangBiaoShi ");
            strSql.Append(" FROM wap2_games_rank ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // Zero or a negative Top means no row limit. For example, Top = 20 produces "select
            // top 20 id,..." and Top = 0 produces "select  id,...".
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" id,siteid,gameEn,gameCn,userid,nickName,TimesTotal,rankTimes,moneyTotal,rankMoney,HangBiaoShi ");
            strSql.Append(" FROM wap2_games_rank ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // filedOrder is placed after "order by" as it stands, for example "rankMoney desc".
            // Blank text leaves the row order to the server.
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
            // Paging is done by the UP_GetRecordByPage procedure. Table and key field are fixed
            // here, and only page size, page index, order type and filter come from the caller.
            StringBuilder strSql = new StringBuilder();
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
            parameters[0].Value = "wap2_games_rank";
            // Uses hangbiaoshi as the field passed to the procedure, regardless of the caller's
            // arguments.
            parameters[1].Value = "hangbiaoshi";
            parameters[2].Value = PageSize;
            parameters[3].Value = PageIndex;
            // IsReCount is fixed at 0 for every call.
            parameters[4].Value = 0;
            parameters[5].Value = OrderType;
            // strWhere travels as a parameter value here rather than being joined into the SQL
            // text. How the procedure applies it is decided inside the procedure.
            parameters[6].Value = strWhere;
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
        {

            // The ordered paging variant lets the caller choose the shown fields and the order
            // field, and it passes along a total count the caller already holds.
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
					new SqlParameter("@strWhere", SqlDbType.VarChar),
					};
            parameters[0].Value = "wap2_games_rank";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
            // StatfldName is passed as an empty string, and IsReCount below is fixed at 0.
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
        /// Takes the same arguments as the ordered paging GetList, but returns models. The long
        /// arguments are bound to Int parameters, so values outside the Int32 range cannot be sent.
        /// ShowFldName must include every column read in the loop below, because dr["..."] throws
        /// ArgumentException for a column missing from the result.
        /// </summary>
        public System.Collections.Generic.List<BralaRia.ClassManager.Model.wap2_games_rank_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            StringBuilder strSql = new StringBuilder();
            System.Collections.Generic.List<BralaRia.ClassManager.Model.wap2_games_rank_Model> list = new System.Collections.Generic.List<BralaRia.ClassManager.Model.wap2_games_rank_Model>();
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
            parameters[0].Value = "wap2_games_rank";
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
            // A missing DataSet, a result with no table, or an empty page all return null rather
            // than an empty list, so callers must check for null before looping.
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                return null;

            // Each returned row becomes a new model, in the order the procedure returns them. NULL
            // numeric columns keep their defaults and NULL text becomes "".
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                BralaRia.ClassManager.Model.wap2_games_rank_Model model = new BralaRia.ClassManager.Model.wap2_games_rank_Model();
                if (dr["id"].ToString() != "")
                {
                    model.id = long.Parse(dr["id"].ToString());
                }
                if (dr["siteid"].ToString() != "")
                {
                    model.siteid = long.Parse(dr["siteid"].ToString());
                }
                model.gameEn = dr["gameEn"].ToString();
                model.gameCn = dr["gameCn"].ToString();
                if (dr["userid"].ToString() != "")
                {
                    model.userid = long.Parse(dr["userid"].ToString());
                }
                model.nickName = dr["nickName"].ToString();
                if (dr["TimesTotal"].ToString() != "")
                {
                    model.TimesTotal = long.Parse(dr["TimesTotal"].ToString());
                }
                if (dr["rankTimes"].ToString() != "")
                {
                    model.rankTimes = long.Parse(dr["rankTimes"].ToString());
                }
                if (dr["moneyTotal"].ToString() != "")
                {
                    model.moneyTotal = long.Parse(dr["moneyTotal"].ToString());
                }
                if (dr["rankMoney"].ToString() != "")
                {
                    model.rankMoney = long.Parse(dr["rankMoney"].ToString());
                }
                if (dr["HangBiaoShi"].ToString() != "")
                {
                    model.HangBiaoShi = long.Parse(dr["HangBiaoShi"].ToString());
                }
                // The list grows one entry per DataRow, so its Count equals the number of rows on
                // the page.
                list.Add(model);
            }
            return list;
        }

        /// <summary>
        /// Selects every column with "select *", so the mapping below works only while the table
        /// keeps these column names. strWhere is required, because "where" is always written before
        /// it.
        /// </summary>
        public System.Collections.Generic.List<BralaRia.ClassManager.Model.wap2_games_rank_Model> GetListVo(string strWhere, int Top)
        {
            StringBuilder strSql = new StringBuilder();
            System.Collections.Generic.List<BralaRia.ClassManager.Model.wap2_games_rank_Model> list = new System.Collections.Generic.List<BralaRia.ClassManager.Model.wap2_games_rank_Model>();
            // Top = 0 means no limit. For example, Top = 5 with strWhere "siteid=1" produces
            // "select top 5 * from wap2_games_rank where siteid=1".
            if (Top != 0)
            {
                strSql.Append("select top " + Top + " * from wap2_games_rank where ");
                strSql.Append(strWhere);
            }
            else
            {
                strSql.Append("select * from wap2_games_rank where ");
                strSql.Append(strWhere);
            }

            // No parameters are bound, so all values must already be written into strWhere.
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
            // As in the paging variant, an empty result returns null, not an empty list.
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                return null;

            // The per-row mapping repeats the one in the paging GetListVo and in both GetModel
            // overloads.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                BralaRia.ClassManager.Model.wap2_games_rank_Model model = new BralaRia.ClassManager.Model.wap2_games_rank_Model();
                if (dr["id"].ToString() != "")
                {
                    model.id = long.Parse(dr["id"].ToString());
                }
                if (dr["siteid"].ToString() != "")
                {
                    model.siteid = long.Parse(dr["siteid"].ToString());
                }
                model.gameEn = dr["gameEn"].ToString();
                model.gameCn = dr["gameCn"].ToString();
                if (dr["userid"].ToString() != "")
                {
                    model.userid = long.Parse(dr["userid"].ToString());
                }
                model.nickName = dr["nickName"].ToString();
                if (dr["TimesTotal"].ToString() != "")
                {
                    model.TimesTotal = long.Parse(dr["TimesTotal"].ToString());
                }
                if (dr["rankTimes"].ToString() != "")
                {
                    model.rankTimes = long.Parse(dr["rankTimes"].ToString());
                }
                if (dr["moneyTotal"].ToString() != "")
                {
                    model.moneyTotal = long.Parse(dr["moneyTotal"].ToString());
                }
                if (dr["rankMoney"].ToString() != "")
                {
                    model.rankMoney = long.Parse(dr["rankMoney"].ToString());
                }
                if (dr["HangBiaoShi"].ToString() != "")
                {
                    model.HangBiaoShi = long.Parse(dr["HangBiaoShi"].ToString());
                }
                list.Add(model);
            }
            // The list is returned in the order the rows were read. No order by is added, so that
            // order is the server's choice.
            return list;
        }
        #endregion  BasicMethod
    }
}
