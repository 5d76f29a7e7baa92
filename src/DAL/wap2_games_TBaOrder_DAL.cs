/*
 * Data access for the wap2_games_TBaOrder table on SQL Server: insert, update, delete, single-row
 * fetch, count, filtered lists and two paged lists. The constructor turns the instance name into a
 * connection string once, and every method builds SQL text in a StringBuilder and runs it through
 * DbHelperSQL with that string. Add, Update, Delete and GetModel bind all values as typed
 * SqlParameters, while the count and list methods append the caller's strWhere (and filedOrder)
 * directly into the statement text as raw SQL. The paged overloads do not query the table
 * themselves; they execute the stored procedures UP_GetRecordByPage and UP_GetRecordByPageOrder,
 * passing the table name as a parameter.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;

using BralaRia.ClassManager.ExUtility;
namespace BralaRia.ClassManager.DAL
{
    /// <summary>
    /// 数据访问类:wap2_games_TBaOrder
    /// </summary>
    public class wap2_games_TBaOrder_DAL
    {
        /// <summary>
        /// Default instance name; the constructor always overwrites it, so it is never used to
        /// build _ConnStr.
        /// </summary>
        private string _InstanceName = "kelinkWAP_Check";
        /// <summary>
        /// Resolved once in the constructor; every query in the class runs against this connection
        /// string.
        /// </summary>
        private string _ConnStr = "";
        public wap2_games_TBaOrder_DAL(string InstanceName)
        {
            _InstanceName = InstanceName;
            // Must follow the assignment above, since the lookup reads _InstanceName.
            _ConnStr = PubConstant.GetConnectionString(_InstanceName);
        }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BralaRia.ClassManager.Model.wap2_games_TBaOrder_Model model)
        {
            // ID is left out of the column list because the database assigns it; Update is the
            // method that writes ID into the where clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into wap2_games_TBaOrder(");
            strSql.Append("siteid,Orderusid,Orderusname,Orderbanum,Orderfanum,Orderjbnum,Orderstats,HangBiaoShi)");
            strSql.Append(" values (");
            strSql.Append("@siteid,@Orderusid,@Orderusname,@Orderbanum,@Orderfanum,@Orderjbnum,@Orderstats,@HangBiaoShi)");
            // Running select @@IDENTITY in the same batch returns the identity value generated by
            // the insert as the scalar result.
            strSql.Append(";select @@IDENTITY");
            SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@Orderusid", SqlDbType.BigInt),
					new SqlParameter("@Orderusname", SqlDbType.NVarChar),
					new SqlParameter("@Orderbanum", SqlDbType.Decimal),
					new SqlParameter("@Orderfanum", SqlDbType.Decimal),
					new SqlParameter("@Orderjbnum", SqlDbType.Decimal),
					new SqlParameter("@Orderstats", SqlDbType.Int),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
            // Parameter indexes must match the order of the array above; swapping two assignments
            // would write one model field into another column.
            parameters[0].Value = model.siteid;
            parameters[1].Value = model.Orderusid;
            parameters[2].Value = model.Orderusname;
            parameters[3].Value = model.Orderbanum;
            parameters[4].Value = model.Orderfanum;
            parameters[5].Value = model.Orderjbnum;
            parameters[6].Value = model.Orderstats;
            parameters[7].Value = model.HangBiaoShi;

            object obj = DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // A null scalar makes the method return 1 rather than an identity value; otherwise the
            // scalar is converted to int, so an identity above int.MaxValue would make
            // Convert.ToInt32 throw an OverflowException.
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
        public void Update(BralaRia.ClassManager.Model.wap2_games_TBaOrder_Model model)
        {
            // Rewrites every non-key column from the model, so any field left unset on the model
            // overwrites the stored value with the model's default.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update wap2_games_TBaOrder set ");
            strSql.Append("siteid=@siteid,");
            strSql.Append("Orderusid=@Orderusid,");
            strSql.Append("Orderusname=@Orderusname,");
            strSql.Append("Orderbanum=@Orderbanum,");
            strSql.Append("Orderfanum=@Orderfanum,");
            strSql.Append("Orderjbnum=@Orderjbnum,");
            strSql.Append("Orderstats=@Orderstats,");
            strSql.Append("HangBiaoShi=@HangBiaoShi");
            strSql.Append(" where ID=@ID  ");
            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.BigInt),
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@Orderusid", SqlDbType.BigInt),
					new SqlParameter("@Orderusname", SqlDbType.NVarChar),
					new SqlParameter("@Orderbanum", SqlDbType.Decimal),
					new SqlParameter("@Orderfanum", SqlDbType.Decimal),
					new SqlParameter("@Orderjbnum", SqlDbType.Decimal),
					new SqlParameter("@Orderstats", SqlDbType.Int),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
            // @ID sits at index 0 here, one place ahead of the Add layout, so each later index is
            // shifted by one relative to Add.
            parameters[0].Value = model.ID;
            parameters[1].Value = model.siteid;
            parameters[2].Value = model.Orderusid;
            parameters[3].Value = model.Orderusname;
            parameters[4].Value = model.Orderbanum;
            parameters[5].Value = model.Orderfanum;
            parameters[6].Value = model.Orderjbnum;
            parameters[7].Value = model.Orderstats;
            parameters[8].Value = model.HangBiaoShi;

            // No row count is checked, so an ID that matches nothing completes without error.
            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(long ID)
        {

            // Removes by primary key only; a missing ID deletes nothing and raises no error.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from wap2_games_TBaOrder ");
            strSql.Append(" where ID=@ID ");
            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.BigInt)			};
            parameters[0].Value = ID;

            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_TBaOrder_Model GetModel(long ID)
        {

            StringBuilder strSql = new StringBuilder();
            // top 1 caps the result at a single row even though ID is the key filter.
            strSql.Append("select  top 1 ID,siteid,Orderusid,Orderusname,Orderbanum,Orderfanum,Orderjbnum,Orderstats,HangBiaoShi from wap2_games_TBaOrder ");
            strSql.Append(" where ID=@ID ");
            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.BigInt)			};
            parameters[0].Value = ID;

            // The model is created before the query runs, but it is only returned when a row comes
            // back; with no row the method returns null, so callers must check for null.
            BralaRia.ClassManager.Model.wap2_games_TBaOrder_Model model = new BralaRia.ClassManager.Model.wap2_games_TBaOrder_Model();
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A database NULL comes back as DBNull, whose ToString() is an empty string, so
                // each numeric column is parsed only when non-empty; a NULL Orderbanum, for
                // example, leaves model.Orderbanum at its default.
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = long.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["siteid"].ToString() != "")
                {
                    model.siteid = long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Orderusid"].ToString() != "")
                {
                    model.Orderusid = long.Parse(ds.Tables[0].Rows[0]["Orderusid"].ToString());
                }
                // Assigned without the empty check, so a NULL Orderusname becomes an empty string
                // rather than null.
                model.Orderusname = ds.Tables[0].Rows[0]["Orderusname"].ToString();
                if (ds.Tables[0].Rows[0]["Orderbanum"].ToString() != "")
                {
                    model.Orderbanum = decimal.Parse(ds.Tables[0].Rows[0]["Orderbanum"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Orderfanum"].ToString() != "")
                {
                    model.Orderfanum = decimal.Parse(ds.Tables[0].Rows[0]["Orderfanum"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Orderjbnum"].ToString() != "")
                {
                    model.Orderjbnum = decimal.Parse(ds.Tables[0].Rows[0]["Orderjbnum"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Orderstats"].ToString() != "")
                {
                    model.Orderstats = long.Parse(ds.Tables[0].Rows[0]["Orderstats"].ToString());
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
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*)");
            strSql.Append(" FROM wap2_games_TBaOrder ");
            // strWhere is appended verbatim after where, so it must be a complete SQL predicate;
            // an empty or whitespace-only string counts the whole table, and null throws
            // NullReferenceException at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The scalar is turned into a string and parsed; for strWhere "siteid=1000" the text
            // run is "select count(*) FROM wap2_games_TBaOrder  where siteid=1000".
            return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString()).ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,siteid,Orderusid,Orderusname,Orderbanum,Orderfanum,Orderjbnum,Orderstats,HangBiaoShi ");
            strSql.Append(" FROM wap2_games_TBaOrder ");
            // Same filter rule as GetListCount: empty means no where clause, and the text is
            // inserted unchanged.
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
            // Top of 0 or less omits the top clause and returns all matching rows; Top 10 with
            // filedOrder "ID desc" yields "select  top 10 ID,... FROM wap2_games_TBaOrder  order
            // by ID desc".
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" ID,siteid,Orderusid,Orderusname,Orderbanum,Orderfanum,Orderjbnum,Orderstats,HangBiaoShi ");
            strSql.Append(" FROM wap2_games_TBaOrder ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // filedOrder is raw SQL after order by, so it may list several columns with asc or
            // desc; without it the row order is left to the server.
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
            // The stored procedure is invoked through an exec statement in CommandType.Text, so
            // the parameters are bound by the names in this text.
            strSql.Append("exec UP_GetRecordByPage @tblName,@fldName,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
            SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar)};
            // Table name and the column name hangbiaoshi are fixed here, and @IsReCount is always
            // 0; callers choose only page size, page index, order type and filter.
            parameters[0].Value = "wap2_games_TBaOrder";
            parameters[1].Value = "hangbiaoshi";
            parameters[2].Value = PageSize;
            parameters[3].Value = PageIndex;
            parameters[4].Value = 0;
            // OrderType is declared as a Bit parameter even though the method takes an int.
            parameters[5].Value = OrderType;
            // Unlike the list methods above, strWhere travels as a VarChar parameter value; how
            // the procedure applies it is decided by the procedure.
            parameters[6].Value = strWhere;
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
        {
            StringBuilder strSql = new StringBuilder();
            // Takes the displayed columns and the order column from the caller instead of fixing
            // them, and also passes TotalCount through.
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
            parameters[0].Value = "wap2_games_TBaOrder";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
            // @StatfldName is always sent as an empty string and @IsReCount as 0.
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
