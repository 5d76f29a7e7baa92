/*
 * Reads and writes rows of the wap_clan_request table, plus a wap_clan_request_view that also
 * carries nickname and idname columns, against one database chosen at construction. Every method
 * builds a T-SQL text command in a StringBuilder and hands it with the stored connection string to
 * DbHelperSQL, which returns a scalar, a DataSet or nothing. Readers copy columns into
 * wap_clan_request_Model objects and skip any column whose text form is empty, so such properties
 * keep their defaults. Filters, sort orders and field lists arrive from callers as raw SQL
 * fragments. Paged reads go through the stored procedures UP_GetRecordByPage and
 * UP_GetRecordByPageOrder.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;

using BralaRia.ClassManager.ExUtility;
using BralaRia.ClassManager.Model;

namespace BralaRia.ClassManager.DAL
{
	/// <summary>
	/// 数据访问类:wap_clan_request_DAL
	/// </summary>
    public class wap_clan_request_DAL
    {
        #region Constructor
        /// <summary>
        /// Initial instance name; the constructor always replaces it before any query runs, so this
        /// value never reaches PubConstant.
        /// </summary>
        string _InstanceName = "ralnedexWAP_Check";
        /// <summary>
        /// Connection string shared by every method; it is filled once in the constructor and not
        /// changed afterwards.
        /// </summary>
        string _ConnStr = "";
        /// <summary>
        /// The instance name is mapped to a connection string through
        /// PubConstant.GetConnectionString, so one DAL object targets one database for its whole
        /// lifetime.
        /// </summary>
        public wap_clan_request_DAL(string InstanceName)
        {
            _InstanceName = InstanceName;
            _ConnStr = PubConstant.GetConnectionString(_InstanceName);
        }
        #endregion

        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(wap_clan_request_Model model)
        {
            // Inserts every column except id, then runs select @@IDENTITY in the same batch so
            // that ExecuteScalar returns the identity value last produced in that session,
            // normally the new row's id.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into wap_clan_request(");
            strSql.Append("siteid,userid,doid,clan_id,request_state,request_message,request_time,request_type,HangBiaoShi)");
            strSql.Append(" values (");
            strSql.Append("@siteid,@userid,@doid,@clan_id,@request_state,@request_message,@request_time,@request_type,@HangBiaoShi)");
            strSql.Append(";select @@IDENTITY");
            // The array order fixes the indexes used below: index 0 is siteid and index 8 is
            // HangBiaoShi. request_type goes out as TinyInt and request_message as NVarChar.
            SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.Int),
					new SqlParameter("@userid", SqlDbType.Int),
					new SqlParameter("@doid", SqlDbType.Int),
					new SqlParameter("@clan_id", SqlDbType.Int),
					new SqlParameter("@request_state", SqlDbType.Int),
					new SqlParameter("@request_message", SqlDbType.NVarChar),
					new SqlParameter("@request_time", SqlDbType.DateTime),
					new SqlParameter("@request_type", SqlDbType.TinyInt),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
            parameters[0].Value = model.siteid;
            parameters[1].Value = model.userid;
            parameters[2].Value = model.doid;
            parameters[3].Value = model.clan_id;
            parameters[4].Value = model.request_state;
            parameters[5].Value = model.request_message;
            parameters[6].Value = model.request_time;
            parameters[7].Value = model.request_type;
            parameters[8].Value = model.HangBiaoShi;

            object obj = DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // If the scalar comes back null, the method returns 1 instead of a row id, so a caller
            // cannot tell that case from a real id of 1.
            if (obj == null)
            {
                return 1;
            }
            else
            {
                // @@IDENTITY arrives as a decimal, and Convert.ToInt32 narrows it to int; an
                // identity above int.MaxValue would throw here.
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(wap_clan_request_Model model)
        {
            // Overwrites every column except id and request_state and uses both of them as the
            // match key. A row changes only when the model's request_state equals the stored
            // value; on a mismatch zero rows are updated and the affected count is not returned,
            // so state cannot be changed through this method.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update wap_clan_request set ");
            strSql.Append("siteid=@siteid,");
            strSql.Append("userid=@userid,");
            strSql.Append("doid=@doid,");
            strSql.Append("clan_id=@clan_id,");
            strSql.Append("request_message=@request_message,");
            strSql.Append("request_time=@request_time,");
            strSql.Append("request_type=@request_type,");
            strSql.Append("HangBiaoShi=@HangBiaoShi");
            strSql.Append(" where request_state=@request_state and id=@id  ");
            // Here @id sits at index 0, so every other index is one higher than in Add; keep the
            // value assignments in step with this order.
            SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int),
					new SqlParameter("@siteid", SqlDbType.Int),
					new SqlParameter("@userid", SqlDbType.Int),
					new SqlParameter("@doid", SqlDbType.Int),
					new SqlParameter("@clan_id", SqlDbType.Int),
					new SqlParameter("@request_state", SqlDbType.Int),
					new SqlParameter("@request_message", SqlDbType.NVarChar),
					new SqlParameter("@request_time", SqlDbType.DateTime),
					new SqlParameter("@request_type", SqlDbType.TinyInt),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
            parameters[0].Value = model.id;
            parameters[1].Value = model.siteid;
            parameters[2].Value = model.userid;
            parameters[3].Value = model.doid;
            parameters[4].Value = model.clan_id;
            parameters[5].Value = model.request_state;
            parameters[6].Value = model.request_message;
            parameters[7].Value = model.request_time;
            parameters[8].Value = model.request_type;
            parameters[9].Value = model.HangBiaoShi;

            // The row count from ExecuteNonQuery is discarded, so the method returns the same way
            // whether one row or none was updated.
            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int request_state, int id)
        {

            // Deletes only the row whose id and request_state both match; with either value wrong
            // the statement affects zero rows and nothing is reported back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from wap_clan_request ");
            strSql.Append(" where request_state=@request_state and id=@id ");
            SqlParameter[] parameters = {
					new SqlParameter("@request_state", SqlDbType.Int),
					new SqlParameter("@id", SqlDbType.Int)			};
            parameters[0].Value = request_state;
            parameters[1].Value = id;

            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public wap_clan_request_Model GetModel(int request_state, int id)
        {

            // Returns the row that matches both id and request_state, or null when none matches;
            // top 1 limits the read to one row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 id,siteid,userid,doid,clan_id,request_state,request_message,request_time,request_type,HangBiaoShi from wap_clan_request ");
            strSql.Append(" where request_state=@request_state and id=@id ");
            SqlParameter[] parameters = {
					new SqlParameter("@request_state", SqlDbType.Int),
					new SqlParameter("@id", SqlDbType.Int)			};
            parameters[0].Value = request_state;
            parameters[1].Value = id;

            // The model is created before the query but is returned only when a row was found.
            BralaRia.ClassManager.Model.wap_clan_request_Model model = new BralaRia.ClassManager.Model.wap_clan_request_Model();
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A NULL column comes back as DBNull, whose ToString is the empty string, so each
                // empty check leaves that property at its default; for example, a NULL clan_id
                // leaves clan_id at 0 and a NULL request_time leaves DateTime.MinValue.
                if (ds.Tables[0].Rows[0]["id"].ToString() != "")
                {
                    model.id = long.Parse(ds.Tables[0].Rows[0]["id"].ToString());
                }
                if (ds.Tables[0].Rows[0]["siteid"].ToString() != "")
                {
                    model.siteid = long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
                }
                if (ds.Tables[0].Rows[0]["userid"].ToString() != "")
                {
                    model.userid = long.Parse(ds.Tables[0].Rows[0]["userid"].ToString());
                }
                if (ds.Tables[0].Rows[0]["doid"].ToString() != "")
                {
                    model.doid = long.Parse(ds.Tables[0].Rows[0]["doid"].ToString());
                }
                if (ds.Tables[0].Rows[0]["clan_id"].ToString() != "")
                {
                    model.clan_id = long.Parse(ds.Tables[0].Rows[0]["clan_id"].ToString());
                }
                if (ds.Tables[0].Rows[0]["request_state"].ToString() != "")
                {
                    model.request_state = long.Parse(ds.Tables[0].Rows[0]["request_state"].ToString());
                }
                // request_message is copied without a check, so a NULL message becomes an empty
                // string rather than null.
                model.request_message = ds.Tables[0].Rows[0]["request_message"].ToString();
                if (ds.Tables[0].Rows[0]["request_time"].ToString() != "")
                {
                    // The time makes a round trip through its text form in the current culture and
                    // back through DateTime.Parse, which reads the same culture.
                    model.request_time = DateTime.Parse(ds.Tables[0].Rows[0]["request_time"].ToString());
                }
                if (ds.Tables[0].Rows[0]["request_type"].ToString() != "")
                {
                    model.request_type = long.Parse(ds.Tables[0].Rows[0]["request_type"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HangBiaoShi"].ToString() != "")
                {
                    model.HangBiaoShi = long.Parse(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString());
                }
                return model;
            }
            else
            {
                // Callers must check for null here, since no empty model is returned when nothing
                // matches.
                return null;
            }
        }
        /// <summary>
        /// Same column mapping as the keyed overload, but the caller's text is appended after where
        /// exactly as given. strWhere must therefore be a complete, non-empty condition: an empty
        /// string leaves a bare where and the command fails.
        /// </summary>
        public wap_clan_request_Model GetModel(string strWhere)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 id,siteid,userid,doid,clan_id,request_state,request_message,request_time,request_type,HangBiaoShi from wap_clan_request ");
            strSql.Append(" where ");
            strSql.Append(strWhere);
            // The parameter array is empty, so any values the condition needs must already be
            // written into strWhere.
            SqlParameter[] parameters = { };

            BralaRia.ClassManager.Model.wap_clan_request_Model model =
                new BralaRia.ClassManager.Model.wap_clan_request_Model();
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr,
                CommandType.Text, strSql.ToString(), parameters);
            // Only the first row is mapped; if several rows match, top 1 and the database's row
            // order decide which one is used.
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
                if (ds.Tables[0].Rows[0]["userid"].ToString() != "")
                {
                    model.userid = long.Parse(ds.Tables[0].Rows[0]["userid"].ToString());
                }
                if (ds.Tables[0].Rows[0]["doid"].ToString() != "")
                {
                    model.doid = long.Parse(ds.Tables[0].Rows[0]["doid"].ToString());
                }
                if (ds.Tables[0].Rows[0]["clan_id"].ToString() != "")
                {
                    model.clan_id = long.Parse(ds.Tables[0].Rows[0]["clan_id"].ToString());
                }
                if (ds.Tables[0].Rows[0]["request_state"].ToString() != "")
                {
                    model.request_state = long.Parse(ds.Tables[0].Rows[0]["request_state"].ToString());
                }
                // As in the keyed overload, a NULL message becomes an empty string.
                model.request_message = ds.Tables[0].Rows[0]["request_message"].ToString();
                if (ds.Tables[0].Rows[0]["request_time"].ToString() != "")
                {
                    model.request_time = DateTime.Parse(ds.Tables[0].Rows[0]["request_time"].ToString());
                }
                if (ds.Tables[0].Rows[0]["request_type"].ToString() != "")
                {
                    model.request_type = long.Parse(ds.Tables[0].Rows[0]["request_type"].ToString());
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
        /// 获得数据总数
        /// </summary>
        public int GetListCount(string strWhere)
        {
            // Counts matching rows; the where clause is added only when strWhere has
            // non-whitespace text, so a blank strWhere counts the whole table, while a null
            // strWhere throws at Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*)");
            strSql.Append(" FROM wap_clan_request ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The scalar is turned into text and parsed back to int; count(*) always returns one
            // value, so the result is never null.
            return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString()).ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns every column of each matching row as a DataSet; a blank strWhere returns the
            // whole table, and a null one throws at Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id,siteid,userid,doid,clan_id,request_state,request_message,request_time,request_type,HangBiaoShi ");
            strSql.Append(" FROM wap_clan_request ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // Both strWhere and filedOrder must be non-null because each is trimmed. Each clause
            // is added only when its text is non-blank.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top above zero adds a top N clause; for Top 10 the command starts "select  top 10
            // id,...". A Top of 0 or less returns all matching rows.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" id,siteid,userid,doid,clan_id,request_state,request_message,request_time,request_type,HangBiaoShi ");
            strSql.Append(" FROM wap_clan_request ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // filedOrder is appended after order by as given, so it may name several columns with
            // asc or desc.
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
            // Runs UP_GetRecordByPage through a text exec statement. The arguments are passed by
            // position in the exec list, so the order of the @names there must match the order of
            // the procedure's parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("exec UP_GetRecordByPage @tblName,@fldName,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
            SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar)};
            // The table name is wap_clan_request and the field name is hangbiaoshi, both fixed;
            // callers supply only the page size, page index, order type and condition.
            parameters[0].Value = "wap_clan_request";
            parameters[1].Value = "hangbiaoshi";
            parameters[2].Value = PageSize;
            parameters[3].Value = PageIndex;
            // IsReCount is always sent as 0, and OrderType is bound as a Bit parameter.
            parameters[4].Value = 0;
            parameters[5].Value = OrderType;
            parameters[6].Value = strWhere;

            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
        {
            // Runs UP_GetRecordByPageOrder on wap_clan_request, letting the caller choose the
            // returned fields, the order field and a total count; the exec list is positional, as
            // in the previous overload.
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
            parameters[0].Value = "wap_clan_request";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
            // StatfldName is always an empty string and IsReCount is always 0 in this overload and
            // in the list method below.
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
        /// Pages through wap_clan_request_view with the same procedure and turns each row into a
        /// model. Page size, page index and total are long but are bound to Int parameters. The
        /// method returns null rather than an empty list when there is no table or no row.
        /// </summary>
        public List<wap_clan_request_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            StringBuilder strSql = new StringBuilder();
            List<wap_clan_request_Model> listVo = new List<wap_clan_request_Model>();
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
            // The view is queried instead of the table because only it supplies nickname and
            // idname, which are read below.
            parameters[0].Value = "wap_clan_request_view";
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
            // An empty page and a missing result are both reported as null, so callers must check
            // for null before iterating.
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                return null;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // A new model per row, filled with the same empty-text checks as GetModel. Every
                // mapped column is looked up by name, so ShowFldName must include id through
                // HangBiaoShi plus nickname and idname; any missing column makes the DataRow
                // lookup throw.
                wap_clan_request_Model model = new wap_clan_request_Model();
                if (dr["id"].ToString() != "")
                {
                    model.id = long.Parse(dr["id"].ToString());
                }
                if (dr["siteid"].ToString() != "")
                {
                    model.siteid = long.Parse(dr["siteid"].ToString());
                }
                if (dr["userid"].ToString() != "")
                {
                    model.userid = long.Parse(dr["userid"].ToString());
                }
                if (dr["doid"].ToString() != "")
                {
                    model.doid = long.Parse(dr["doid"].ToString());
                }
                if (dr["clan_id"].ToString() != "")
                {
                    model.clan_id = long.Parse(dr["clan_id"].ToString());
                }
                if (dr["request_state"].ToString() != "")
                {
                    model.request_state = long.Parse(dr["request_state"].ToString());
                }
                model.request_message = dr["request_message"].ToString();
                if (dr["request_time"].ToString() != "")
                {
                    model.request_time = DateTime.Parse(dr["request_time"].ToString());
                }
                if (dr["request_type"].ToString() != "")
                {
                    model.request_type = long.Parse(dr["request_type"].ToString());
                }
                // nickname and idname are copied without checks, so NULL values become empty
                // strings.
                model.nickname = dr["nickname"].ToString();
                model.idname = dr["idname"].ToString();
                if (dr["HangBiaoShi"].ToString() != "")
                {
                    model.HangBiaoShi = long.Parse(dr["HangBiaoShi"].ToString());
                }
                // Rows are added in the order the procedure returns them, so the list keeps the
                // page's ordering.
                listVo.Add(model);
            }
            return listVo;
        }
        public List<wap_clan_request_Model> GetListVo(string strWhere)
        {
            // Loads all matching rows of wap_clan_request_view into models without paging, using
            // the same mapping as the paged overload.
            StringBuilder strSql = new StringBuilder();
            List<wap_clan_request_Model> listVo = new List<wap_clan_request_Model>();
            // select * returns every view column, which covers all the names read below; strWhere
            // is appended after where as given and must be a non-empty condition.
            strSql.Append("select * from wap_clan_request_view where ");
            strSql.Append(strWhere);
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
            // As in the paged overload, no matching rows yields null, not an empty list.
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                return null;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                wap_clan_request_Model model = new wap_clan_request_Model();
                if (dr["id"].ToString() != "")
                {
                    model.id = long.Parse(dr["id"].ToString());
                }
                if (dr["siteid"].ToString() != "")
                {
                    model.siteid = long.Parse(dr["siteid"].ToString());
                }
                if (dr["userid"].ToString() != "")
                {
                    model.userid = long.Parse(dr["userid"].ToString());
                }
                if (dr["doid"].ToString() != "")
                {
                    model.doid = long.Parse(dr["doid"].ToString());
                }
                if (dr["clan_id"].ToString() != "")
                {
                    model.clan_id = long.Parse(dr["clan_id"].ToString());
                }
                if (dr["request_state"].ToString() != "")
                {
                    model.request_state = long.Parse(dr["request_state"].ToString());
                }
                model.request_message = dr["request_message"].ToString();
                if (dr["request_time"].ToString() != "")
                {
                    model.request_time = DateTime.Parse(dr["request_time"].ToString());
                }
                if (dr["request_type"].ToString() != "")
                {
                    model.request_type = long.Parse(dr["request_type"].ToString());
                }
                model.nickname = dr["nickname"].ToString();
                model.idname = dr["idname"].ToString();
                if (dr["HangBiaoShi"].ToString() != "")
                {
                    model.HangBiaoShi = long.Parse(dr["HangBiaoShi"].ToString());
                }
                listVo.Add(model);
            }
            return listVo;
        }

        #endregion  BasicMethod
    }
}
