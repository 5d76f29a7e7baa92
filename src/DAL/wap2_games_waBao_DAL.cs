/*
 * Reads and writes rows of the wap2_games_waBao table in SQL Server through DbHelperSQL, with
 * every method using the connection string resolved from the instance name at construction.
 * Inserts, updates, deletes and key lookups bind typed SqlParameters and match on both siteid and
 * id, while the list, count and filter lookup methods place caller-supplied strWhere and ordering
 * text directly into the SQL. Paging runs through the UP_GetRecordByPage and
 * UP_GetRecordByPageOrder stored procedures. Row-to-model mapping is repeated in GetModel and
 * GetListVo: empty column text, which is how a database NULL appears, leaves the model's default
 * value, otherwise the text is parsed into the typed property.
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
    /// 数据访问类:wap2_games_waBao
    /// </summary>
    public class wap2_games_waBao_DAL
    {
        /// <summary>
        /// Overwritten by the constructor before any use, so this default never reaches
        /// PubConstant.GetConnectionString.
        /// </summary>
        private string _InstanceName = "ralnedexWAP_Check";//实例名称
        private string _ConnStr = "";
        public wap2_games_waBao_DAL(string InstanceName)
        {
            _InstanceName = InstanceName;
            // Resolved once here; every query in the class reuses this string, so pointing at
            // another instance needs a new object.
            _ConnStr = PubConstant.GetConnectionString(_InstanceName);
        }

        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BralaRia.ClassManager.Model.wap2_games_waBao_Model model)
        {
            // Inserts every column except id, then runs select @@IDENTITY in the same batch so the
            // generated id comes back as the scalar result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into wap2_games_waBao(");
            strSql.Append("siteid,years,period,ball1,ball2,ball3,ball4,ball5,ball6,ball7,ball8,OpenTime,state,HangBiaoShi)");
            strSql.Append(" values (");
            strSql.Append("@siteid,@years,@period,@ball1,@ball2,@ball3,@ball4,@ball5,@ball6,@ball7,@ball8,@OpenTime,@state,@HangBiaoShi)");
            strSql.Append(";select @@IDENTITY");
            SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt,8),
					new SqlParameter("@years", SqlDbType.NVarChar,20),
					new SqlParameter("@period", SqlDbType.BigInt,8),
					new SqlParameter("@ball1", SqlDbType.NVarChar,30),
					new SqlParameter("@ball2", SqlDbType.NVarChar,30),
					new SqlParameter("@ball3", SqlDbType.NVarChar,30),
					new SqlParameter("@ball4", SqlDbType.NVarChar,30),
					new SqlParameter("@ball5", SqlDbType.NVarChar,30),
					new SqlParameter("@ball6", SqlDbType.NVarChar,30),
					new SqlParameter("@ball7", SqlDbType.NVarChar,30),
					new SqlParameter("@ball8", SqlDbType.NVarChar,30),
					new SqlParameter("@OpenTime", SqlDbType.DateTime),
					new SqlParameter("@state", SqlDbType.Int,4),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int,4)};
            parameters[0].Value = model.siteid;
            parameters[1].Value = model.years;
            parameters[2].Value = model.period;
            parameters[3].Value = model.ball1;
            parameters[4].Value = model.ball2;
            parameters[5].Value = model.ball3;
            parameters[6].Value = model.ball4;
            parameters[7].Value = model.ball5;
            parameters[8].Value = model.ball6;
            parameters[9].Value = model.ball7;
            parameters[10].Value = model.ball8;
            parameters[11].Value = model.OpenTime;
            parameters[12].Value = model.state;
            parameters[13].Value = model.HangBiaoShi;

            // A null scalar makes the method return 1; otherwise the identity, which SQL Server
            // returns as a decimal, is converted to int, and Convert.ToInt32 throws
            // OverflowException for ids above 2147483647.
            Object obj = DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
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
        public void Update(BralaRia.ClassManager.Model.wap2_games_waBao_Model model)
        {
            // siteid sits in the WHERE clause and not in the SET list, so this cannot move a
            // record to another site; when model.siteid and model.id match no row, nothing changes
            // and no error is raised.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update wap2_games_waBao set ");
            strSql.Append("years=@years,");
            strSql.Append("period=@period,");
            strSql.Append("ball1=@ball1,");
            strSql.Append("ball2=@ball2,");
            strSql.Append("ball3=@ball3,");
            strSql.Append("ball4=@ball4,");
            strSql.Append("ball5=@ball5,");
            strSql.Append("ball6=@ball6,");
            strSql.Append("ball7=@ball7,");
            strSql.Append("ball8=@ball8,");
            strSql.Append("OpenTime=@OpenTime,");
            strSql.Append("state=@state,");
            strSql.Append("HangBiaoShi=@HangBiaoShi");
            strSql.Append(" where siteid=@siteid and id=@id  ");
            SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt,8),
					new SqlParameter("@siteid", SqlDbType.BigInt,8),
					new SqlParameter("@years", SqlDbType.NVarChar,20),
					new SqlParameter("@period", SqlDbType.BigInt,8),
					new SqlParameter("@ball1", SqlDbType.NVarChar,30),
					new SqlParameter("@ball2", SqlDbType.NVarChar,30),
					new SqlParameter("@ball3", SqlDbType.NVarChar,30),
					new SqlParameter("@ball4", SqlDbType.NVarChar,30),
					new SqlParameter("@ball5", SqlDbType.NVarChar,30),
					new SqlParameter("@ball6", SqlDbType.NVarChar,30),
					new SqlParameter("@ball7", SqlDbType.NVarChar,30),
					new SqlParameter("@ball8", SqlDbType.NVarChar,30),
					new SqlParameter("@OpenTime", SqlDbType.DateTime),
					new SqlParameter("@state", SqlDbType.Int,4),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int,4)};
            // The array order differs from Add because @id comes first, but SqlClient binds by
            // parameter name, so only the names have to match the SQL text.
            parameters[0].Value = model.id;
            parameters[1].Value = model.siteid;
            parameters[2].Value = model.years;
            parameters[3].Value = model.period;
            parameters[4].Value = model.ball1;
            parameters[5].Value = model.ball2;
            parameters[6].Value = model.ball3;
            parameters[7].Value = model.ball4;
            parameters[8].Value = model.ball5;
            parameters[9].Value = model.ball6;
            parameters[10].Value = model.ball7;
            parameters[11].Value = model.ball8;
            parameters[12].Value = model.OpenTime;
            parameters[13].Value = model.state;
            parameters[14].Value = model.HangBiaoShi;

            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(long siteid, long id)
        {

            // Both keys must match, so an id that belongs to another site deletes nothing; the
            // result of ExecuteNonQuery is not used.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from wap2_games_waBao ");
            strSql.Append(" where siteid=@siteid and id=@id ");
            SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt,8),
					new SqlParameter("@id", SqlDbType.BigInt,8)
			};
            parameters[0].Value = siteid;
            parameters[1].Value = id;

            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_waBao_Model GetModel(long siteid, long id)
        {
            // Looks up one row by siteid and id and returns null when none matches, so callers
            // must check for null before reading fields.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 id,siteid,years,period,ball1,ball2,ball3,ball4,ball5,ball6,ball7,ball8,OpenTime,state,HangBiaoShi from wap2_games_waBao ");
            strSql.Append(" where siteid=@siteid and id=@id ");
            SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt,8),
					new SqlParameter("@id", SqlDbType.BigInt,8)			};
            parameters[0].Value = siteid;
            parameters[1].Value = id;

            BralaRia.ClassManager.Model.wap2_games_waBao_Model model = new BralaRia.ClassManager.Model.wap2_games_waBao_Model();
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // Each numeric or date column goes through ToString first: a database NULL becomes an
            // empty string, which skips the parse and keeps the model's default, while string
            // columns such as years and ball1 to ball8 simply receive the empty string.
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
                model.years = ds.Tables[0].Rows[0]["years"].ToString();
                if (ds.Tables[0].Rows[0]["period"].ToString() != "")
                {
                    model.period = long.Parse(ds.Tables[0].Rows[0]["period"].ToString());
                }
                model.ball1 = ds.Tables[0].Rows[0]["ball1"].ToString();
                model.ball2 = ds.Tables[0].Rows[0]["ball2"].ToString();
                model.ball3 = ds.Tables[0].Rows[0]["ball3"].ToString();
                model.ball4 = ds.Tables[0].Rows[0]["ball4"].ToString();
                model.ball5 = ds.Tables[0].Rows[0]["ball5"].ToString();
                model.ball6 = ds.Tables[0].Rows[0]["ball6"].ToString();
                model.ball7 = ds.Tables[0].Rows[0]["ball7"].ToString();
                model.ball8 = ds.Tables[0].Rows[0]["ball8"].ToString();
                if (ds.Tables[0].Rows[0]["OpenTime"].ToString() != "")
                {
                    // DateTime.Parse reads the text under the current culture, the same culture
                    // ToString used to produce it.
                    model.OpenTime = DateTime.Parse(ds.Tables[0].Rows[0]["OpenTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["state"].ToString() != "")
                {
                    // state and HangBiaoShi are bound as Int by Add and Update but parsed here
                    // with long.Parse.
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
        /// 得到一个对象实体
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_waBao_Model GetModel(string strWhere)
        {
            // strWhere follows a fixed " where ", so it must be a non-empty SQL predicate; when
            // several rows match, top 1 without an order by returns whichever row the server reads
            // first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 id,siteid,years,period,ball1,ball2,ball3,ball4,ball5,ball6,ball7,ball8,OpenTime,state,HangBiaoShi from wap2_games_waBao ");
            strSql.Append(" where ");
            strSql.Append(strWhere);
            BralaRia.ClassManager.Model.wap2_games_waBao_Model model = new BralaRia.ClassManager.Model.wap2_games_waBao_Model();
            // An empty parameter array is passed because the filter is plain text inside the
            // statement.
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), new SqlParameter[0]);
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
                model.years = ds.Tables[0].Rows[0]["years"].ToString();
                if (ds.Tables[0].Rows[0]["period"].ToString() != "")
                {
                    model.period = long.Parse(ds.Tables[0].Rows[0]["period"].ToString());
                }
                model.ball1 = ds.Tables[0].Rows[0]["ball1"].ToString();
                model.ball2 = ds.Tables[0].Rows[0]["ball2"].ToString();
                model.ball3 = ds.Tables[0].Rows[0]["ball3"].ToString();
                model.ball4 = ds.Tables[0].Rows[0]["ball4"].ToString();
                model.ball5 = ds.Tables[0].Rows[0]["ball5"].ToString();
                model.ball6 = ds.Tables[0].Rows[0]["ball6"].ToString();
                model.ball7 = ds.Tables[0].Rows[0]["ball7"].ToString();
                model.ball8 = ds.Tables[0].Rows[0]["ball8"].ToString();
                if (ds.Tables[0].Rows[0]["OpenTime"].ToString() != "")
                {
                    model.OpenTime = DateTime.Parse(ds.Tables[0].Rows[0]["OpenTime"].ToString());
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
        /// strWhere must not be null because Trim is called on it, and an empty or whitespace
        /// filter counts the whole table; for example, "siteid=1000" builds "select count(*) FROM
        /// wap2_games_waBao  where siteid=1000".
        /// </summary>
        public int GetListCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*)");
            strSql.Append(" FROM wap2_games_waBao ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // count(*) always yields one row, and its text is parsed with int.Parse.
            return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString()).ToString());
        }
        /// <summary>
        /// Finds the newest row, by highest id, for the site whose ball8 equals the fixed marker
        /// string and returns the minutes between its OpenTime and the server's current time; 0
        /// means there is no such row or its OpenTime is null.
        /// </summary>
        public long GetPassTime(string siteid)
        {
            long lNum = 0;
            StringBuilder strSql = new StringBuilder();
            // DATEDIFF with the n unit counts minute boundaries crossed, not whole elapsed
            // minutes: OpenTime 10:00:59 with server time 10:01:01 gives 1, while 10:00:00 to
            // 10:45:30 gives 45.
            strSql.Append("select top 1 id,DATEDIFF (n,opentime,getdate()) as nn from wap2_games_waBao where siteid=@siteid  and ball8='豹' order by id desc");
            SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.NVarChar,50)
			};
            // siteid arrives as a string bound as NVarChar, and SQL Server converts it to compare
            // with the bigint siteid column, so text that is not a number makes the query fail.
            parameters[0].Value = siteid;
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return 0;
            // top 1 limits the result to one row, so this loop runs at most once.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["nn"].ToString() != "")
                {
                    lNum =long.Parse(dr["nn"].ToString());
                }
            }
            return lNum;
        }
        /// <summary>
        /// Counts the site's rows whose id is greater than that of the newest marker row; for
        /// example, if the latest marker row has id 100 and ids 101 to 105 follow for that site,
        /// the result is 5.
        /// </summary>
        public long GetPassCount(string siteid)
        {
            long lNum = 0;
            StringBuilder strSql = new StringBuilder();
            // When the site has no marker row, the subquery yields NULL, id > NULL is never true,
            // and the count is 0.
            strSql.Append("select count(id) as nn from wap2_games_waBao where siteid=@siteid and  id > (select top 1 id from wap2_games_waBao where siteid=@siteid  and ball8='豹' order by id desc)");
            SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.NVarChar,50)
			};
            parameters[0].Value = siteid;
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return 0;
            // count(id) returns exactly one row that is never null, so nn is always parsed.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["nn"].ToString() != "")
                {
                    lNum = long.Parse(dr["nn"].ToString());
                }
            }
            return lNum;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns every column of the matching rows in no set order; an empty or whitespace
            // filter returns the whole table, and a null filter throws at Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id,siteid,years,period,ball1,ball2,ball3,ball4,ball5,ball6,ball7,ball8,OpenTime,state,HangBiaoShi ");
            strSql.Append(" FROM wap2_games_waBao ");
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
            // A Top of 0 or less leaves out the top clause and returns all matching rows, and
            // filedOrder is appended after " order by " as given; for example, Top 10, strWhere
            // "siteid=1" and filedOrder "id desc" give the ten highest ids of site 1.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" id,siteid,years,period,ball1,ball2,ball3,ball4,ball5,ball6,ball7,ball8,OpenTime,state,HangBiaoShi ");
            strSql.Append(" FROM wap2_games_waBao ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (filedOrder.Trim() != "")
            {
                strSql.Append(" order by " + filedOrder);
            }
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, int OrderType, string strWhere)
        {
            //参数
            StringBuilder strSql = new StringBuilder();
            // Pages through the table with UP_GetRecordByPage, passing the table name and
            // hangbiaoshi as fixed values; how the procedure uses them and which order OrderType
            // selects are decided inside the procedure.
            strSql.Append("exec UP_GetRecordByPage @tblName,@fldName,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
            SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar, 255),
					new SqlParameter("@fldName", SqlDbType.VarChar, 255),
					new SqlParameter("@PageSize", SqlDbType.Int, 4),
					new SqlParameter("@PageIndex", SqlDbType.Int, 4),
					new SqlParameter("@IsReCount", SqlDbType.Int,4),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar,1000)
			};
            parameters[0].Value = "wap2_games_waBao";
            parameters[1].Value = "hangbiaoshi";
            parameters[2].Value = PageSize;
            parameters[3].Value = PageIndex;
            parameters[4].Value = 0;
            // OrderType is bound as a bit, IsReCount is fixed at 0, and strWhere longer than the
            // 1000-character parameter size is truncated before it is sent.
            parameters[5].Value = OrderType;
            parameters[6].Value = strWhere;
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
        {
            StringBuilder strSql = new StringBuilder();
            // Makes the same procedure call as GetListVo but returns the raw DataSet, so the
            // caller can read whichever columns ShowFldName selects; StatfldName is always empty
            // and IsReCount always 0.
            strSql.Append("exec UP_GetRecordByPageOrder @tblName,@fldName,@OrderfldName,@StatfldName,@TotalCount,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
            SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar, 255),
					new SqlParameter("@fldName", SqlDbType.VarChar, 255),
					new SqlParameter("@OrderfldName",  SqlDbType.VarChar, 255),
					new SqlParameter("@StatfldName",  SqlDbType.VarChar, 255),
					new SqlParameter("@TotalCount", SqlDbType.Int,4),
					new SqlParameter("@PageSize", SqlDbType.Int, 4),
					new SqlParameter("@PageIndex", SqlDbType.Int, 4),
					new SqlParameter("@IsReCount", SqlDbType.Int,4),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar,1000)
			};
            parameters[0].Value = "wap2_games_waBao";//表名
            parameters[1].Value = ShowFldName;//显示字段名称
            parameters[2].Value = OrderfldName;//排序字段
            parameters[3].Value = "";//统计字段
            parameters[4].Value = TotalCount;//总记录条数
            parameters[5].Value = PageSize;//每页大小
            parameters[6].Value = PageIndex;//页码
            parameters[7].Value = 0;//是否重新计算总记录条数
            parameters[8].Value = OrderType;//排序类型
            parameters[9].Value = strWhere;//查询条件

            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到对象实例ListVo
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap2_games_waBao_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            // Returns null, not an empty list, when the procedure yields no rows, so callers must
            // test for null before iterating.
            StringBuilder strSql = new StringBuilder();
            List<BralaRia.ClassManager.Model.wap2_games_waBao_Model> olist = new List<BralaRia.ClassManager.Model.wap2_games_waBao_Model>();
            strSql.Append("exec UP_GetRecordByPageOrder @tblName,@fldName,@OrderfldName,@StatfldName,@TotalCount,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
            SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar, 255),
					new SqlParameter("@fldName", SqlDbType.VarChar, 255),
					new SqlParameter("@OrderfldName",  SqlDbType.VarChar, 255),
					new SqlParameter("@StatfldName",  SqlDbType.VarChar, 255),
					new SqlParameter("@TotalCount", SqlDbType.Int,4),
					new SqlParameter("@PageSize", SqlDbType.Int, 4),
					new SqlParameter("@PageIndex", SqlDbType.Int, 4),
					new SqlParameter("@IsReCount", SqlDbType.Int,4),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar,1000)
			};
            parameters[0].Value = "wap2_games_waBao";//表名
            parameters[1].Value = ShowFldName;//显示字段名称
            parameters[2].Value = OrderfldName;//排序字段
            parameters[3].Value = "";//统计字段
            // PageSize, PageIndex and TotalCount are long here but bound to Int parameters, so
            // their values must fit in int range to convert at execution.
            parameters[4].Value = TotalCount;//总记录条数
            parameters[5].Value = PageSize;//每页大小
            parameters[6].Value = PageIndex;//页码
            parameters[7].Value = 0;//是否重新计算总记录条数
            parameters[8].Value = OrderType;//排序类型
            parameters[9].Value = strWhere;//查询条件

            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text, strSql.ToString(), parameters);
            // A missing result set and an empty page both give null.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Every mapped column is read by name, so ShowFldName must include id, siteid, years,
            // period, ball1 to ball8, OpenTime, state and HangBiaoShi; a missing column makes the
            // DataRow indexer throw ArgumentException.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // A fresh model is created for each row and added in the procedure's row order,
                // with the same NULL-to-default rules as GetModel.
                BralaRia.ClassManager.Model.wap2_games_waBao_Model model = new BralaRia.ClassManager.Model.wap2_games_waBao_Model();
                {
                    if (dr["id"].ToString() != "")
                    {
                        model.id = long.Parse(dr["id"].ToString());
                    }
                    if (dr["siteid"].ToString() != "")
                    {
                        model.siteid = long.Parse(dr["siteid"].ToString());
                    }
                    model.years = dr["years"].ToString();
                    if (dr["period"].ToString() != "")
                    {
                        model.period = long.Parse(dr["period"].ToString());
                    }
                    model.ball1 = dr["ball1"].ToString();
                    model.ball2 = dr["ball2"].ToString();
                    model.ball3 = dr["ball3"].ToString();
                    model.ball4 = dr["ball4"].ToString();
                    model.ball5 = dr["ball5"].ToString();
                    model.ball6 = dr["ball6"].ToString();
                    model.ball7 = dr["ball7"].ToString();
                    model.ball8 = dr["ball8"].ToString();
                    if (dr["OpenTime"].ToString() != "")
                    {
                        model.OpenTime = DateTime.Parse(dr["OpenTime"].ToString());
                    }
                    if (dr["state"].ToString() != "")
                    {
                        model.state = long.Parse(dr["state"].ToString());
                    }
                    if (dr["HangBiaoShi"].ToString() != "")
                    {
                        model.HangBiaoShi = long.Parse(dr["HangBiaoShi"].ToString());
                    }
                    olist.Add(model);
                }
            }

            return olist;
        }
        #endregion  BasicMethod
    }
}
