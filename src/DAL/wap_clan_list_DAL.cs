/*
 * Reads and writes rows of the wap_clan_list table in SQL Server and maps each row to and from
 * wap_clan_list_Model. The constructor turns an instance name into a connection string once, and
 * every method builds SQL text in a StringBuilder and runs it through DbHelperSQL with that
 * string. Add, Update and Delete send model fields as named parameters. The GetModel overloads and
 * GetListVo copy result columns back into model objects and skip NULL columns, while the GetList
 * overloads return raw DataSets. Filter and order text from callers is appended straight into the
 * SQL, and paging goes through the UP_GetRecordByPage and UP_GetRecordByPageOrder procedures.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BralaRia.ClassManager.ExUtility;
using System.Collections.Generic;
namespace BralaRia.ClassManager.DAL
{
    /// <summary>
    /// 数据访问类:wap_clan_list_DAL
    /// </summary>
    public class wap_clan_list_DAL
    {
        /// <summary>
        /// Default instance name. The only constructor replaces it before _ConnStr is built, so
        /// this value never reaches GetConnectionString.
        /// </summary>
        string _InstanceName = "ralnedexWAP_Check";
        /// <summary>
        /// Connection string used by every method. It is set once in the constructor and never
        /// reassigned, so one instance always talks to the same database.
        /// </summary>
        string _ConnStr = "";

        public wap_clan_list_DAL(string InstanceName)
        {
            _InstanceName = InstanceName;
            // Resolved once here rather than on each call. A later change to what this instance
            // name maps to is not picked up by an existing object.
            _ConnStr = PubConstant.GetConnectionString(_InstanceName);
        }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BralaRia.ClassManager.Model.wap_clan_list_Model model)
        {
            // The batch is the INSERT followed by select @@IDENTITY, so ExecuteScalar returns the
            // identity value created for the new row in the same round trip. id is left out of the
            // column list and comes back through that SELECT instead.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("insert into wap_clan_list(");
            strSql.Append("siteid,createid,clan_name,clan_memberCount,clan_money,clan_mark,clan_createdate,clan_joinmoney,clan_img,clan_notice,clan_join,clan_bbs,clan_chat,HangBiaoShi,clan_maxMemberCount,adminstrator)");
            strSql.Append(" values (");
            strSql.Append("@siteid,@createid,@clan_name,@clan_memberCount,@clan_money,@clan_mark,@clan_createdate,@clan_joinmoney,@clan_img,@clan_notice,@clan_join,@clan_bbs,@clan_chat,@HangBiaoShi,@clan_maxMemberCount,@adminstrator)");
            strSql.Append(";select @@IDENTITY");
            // SQL binds the parameters by name, but the Value assignments below go by array index.
            // Adding or moving a column means keeping this array, the index list and both column
            // lists in step.
            SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.Int),
					new SqlParameter("@createid", SqlDbType.Int),
					new SqlParameter("@clan_name", SqlDbType.NVarChar),
					new SqlParameter("@clan_memberCount", SqlDbType.Int),
					new SqlParameter("@clan_money", SqlDbType.Int),
					new SqlParameter("@clan_mark", SqlDbType.Int),
					new SqlParameter("@clan_createdate", SqlDbType.DateTime),
					new SqlParameter("@clan_joinmoney", SqlDbType.Int),
					new SqlParameter("@clan_img", SqlDbType.NVarChar),
					new SqlParameter("@clan_notice", SqlDbType.NVarChar),
					new SqlParameter("@clan_join", SqlDbType.Bit),
					new SqlParameter("@clan_bbs", SqlDbType.BigInt),
					new SqlParameter("@clan_chat", SqlDbType.BigInt),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int),
					new SqlParameter("@clan_maxMemberCount", SqlDbType.Int),
					new SqlParameter("@adminstrator", SqlDbType.NText)};
            parameters[0].Value =model.siteid;
            parameters[1].Value =model.createid;
            parameters[2].Value =model.clan_name;
            parameters[3].Value =model.clan_memberCount;
            parameters[4].Value =model.clan_money;
            parameters[5].Value =model.clan_mark;
            parameters[6].Value =model.clan_createdate;
            parameters[7].Value =model.clan_joinmoney;
            parameters[8].Value =model.clan_img;
            parameters[9].Value =model.clan_notice;
            parameters[10].Value =model.clan_join;
            parameters[11].Value =model.clan_bbs;
            parameters[12].Value =model.clan_chat;
            parameters[13].Value =model.HangBiaoShi;
            parameters[14].Value =model.clan_maxMemberCount;
            parameters[15].Value =model.adminstrator;

            // ExecuteScalar yields the first column of the first row the batch returns, which here
            // is the identity value.
            object obj =ExUtility.DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // A null result makes the method return 1 instead of throwing.
            if (obj == null)
            {
                return 1;
            }
            else
            {
                // @@IDENTITY arrives as a numeric value such as 57, and Convert.ToInt32 turns it
                // into the int 57.
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(BralaRia.ClassManager.Model.wap_clan_list_Model model)
        {
            // Overwrites every column of the row whose id equals model.id with whatever the model
            // holds. Load the model first, for example with GetModel, so that fields the caller
            // did not set keep their stored values.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("update wap_clan_list set ");
            strSql.Append("siteid=@siteid,");
            strSql.Append("createid=@createid,");
            strSql.Append("clan_name=@clan_name,");
            strSql.Append("clan_memberCount=@clan_memberCount,");
            strSql.Append("clan_money=@clan_money,");
            strSql.Append("clan_mark=@clan_mark,");
            strSql.Append("clan_createdate=@clan_createdate,");
            strSql.Append("clan_joinmoney=@clan_joinmoney,");
            strSql.Append("clan_img=@clan_img,");
            strSql.Append("clan_notice=@clan_notice,");
            strSql.Append("clan_join=@clan_join,");
            strSql.Append("clan_bbs=@clan_bbs,");
            strSql.Append("clan_chat=@clan_chat,");
            strSql.Append("HangBiaoShi=@HangBiaoShi,");
            strSql.Append("clan_maxMemberCount=@clan_maxMemberCount,");
            strSql.Append("adminstrator=@adminstrator");
            strSql.Append(" where id=@id  ");
            // @id takes index 0 here, so every other index is one higher than in Add;
            // parameters[1] is siteid, not createid.
            SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int),
					new SqlParameter("@siteid", SqlDbType.Int),
					new SqlParameter("@createid", SqlDbType.Int),
					new SqlParameter("@clan_name", SqlDbType.NVarChar),
					new SqlParameter("@clan_memberCount", SqlDbType.Int),
					new SqlParameter("@clan_money", SqlDbType.Int),
					new SqlParameter("@clan_mark", SqlDbType.Int),
					new SqlParameter("@clan_createdate", SqlDbType.DateTime),
					new SqlParameter("@clan_joinmoney", SqlDbType.Int),
					new SqlParameter("@clan_img", SqlDbType.NVarChar),
					new SqlParameter("@clan_notice", SqlDbType.NVarChar),
					new SqlParameter("@clan_join", SqlDbType.Bit),
					new SqlParameter("@clan_bbs", SqlDbType.BigInt),
					new SqlParameter("@clan_chat", SqlDbType.BigInt),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int),
					new SqlParameter("@clan_maxMemberCount", SqlDbType.Int),
					new SqlParameter("@adminstrator", SqlDbType.NText)};
            // model.id selects the row to change; it is only used in the WHERE clause and is never
            // written.
            parameters[0].Value = model.id;
            parameters[1].Value = model.siteid;
            parameters[2].Value = model.createid;
            parameters[3].Value = model.clan_name;
            parameters[4].Value = model.clan_memberCount;
            parameters[5].Value = model.clan_money;
            parameters[6].Value = model.clan_mark;
            parameters[7].Value = model.clan_createdate;
            parameters[8].Value = model.clan_joinmoney;
            parameters[9].Value = model.clan_img;
            parameters[10].Value = model.clan_notice;
            parameters[11].Value = model.clan_join;
            parameters[12].Value = model.clan_bbs;
            parameters[13].Value = model.clan_chat;
            parameters[14].Value = model.HangBiaoShi;
            parameters[15].Value = model.clan_maxMemberCount;
            parameters[16].Value = model.adminstrator;

           // The affected-row count is discarded. An id with no matching row changes nothing and
           // raises no error.
           ExUtility.DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int id)
        {

            // Removes the rows whose id equals the argument. A missing id is a silent no-op
            // because the count from ExecuteNonQuery is not checked.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete from wap_clan_list ");
            strSql.Append(" where id=@id ");
            SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int)			};
            parameters[0].Value = id;

            ExUtility.DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BralaRia.ClassManager.Model.wap_clan_list_Model GetModel(int id)
        {

            // Looks up by a parameterised id, returns at most one row as a model, and returns null
            // when nothing matches.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select  top 1 id,siteid,createid,clan_name,clan_memberCount,clan_money,clan_mark,clan_createdate,clan_joinmoney,clan_img,clan_notice,clan_join,clan_bbs,clan_chat,HangBiaoShi,clan_maxMemberCount,adminstrator from wap_clan_list ");
            strSql.Append(" where id=@id ");
            SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int)			};
            parameters[0].Value = id;

            // The model is created before the query, but it is only returned when a row comes
            // back.
            BralaRia.ClassManager.Model.wap_clan_list_Model model = new BralaRia.ClassManager.Model.wap_clan_list_Model();
            DataSet ds =ExUtility.DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // Only Tables[0] is read, and there is no null check on the DataSet, so the helper is
            // relied on to put the SELECT result in the first table.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A NULL column comes back as DBNull, whose ToString is empty. Each numeric column
                // is therefore parsed only when its text is non-empty, and otherwise the model
                // field keeps its default. Int columns are parsed into long fields.
                if(ds.Tables[0].Rows[0]["id"].ToString()!="")
                {
                    model.id=long.Parse(ds.Tables[0].Rows[0]["id"].ToString());
                }
                if(ds.Tables[0].Rows[0]["siteid"].ToString()!="")
                {
                    model.siteid=long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
                }
                if(ds.Tables[0].Rows[0]["createid"].ToString()!="")
                {
                    model.createid=long.Parse(ds.Tables[0].Rows[0]["createid"].ToString());
                }
                // String columns are copied with no check, so a NULL becomes an empty string
                // rather than null.
                model.clan_name=ds.Tables[0].Rows[0]["clan_name"].ToString();
                if(ds.Tables[0].Rows[0]["clan_memberCount"].ToString()!="")
                {
                    model.clan_memberCount=long.Parse(ds.Tables[0].Rows[0]["clan_memberCount"].ToString());
                }
                if(ds.Tables[0].Rows[0]["clan_money"].ToString()!="")
                {
                    model.clan_money=long.Parse(ds.Tables[0].Rows[0]["clan_money"].ToString());
                }
                if(ds.Tables[0].Rows[0]["clan_mark"].ToString()!="")
                {
                    model.clan_mark=long.Parse(ds.Tables[0].Rows[0]["clan_mark"].ToString());
                }
                if(ds.Tables[0].Rows[0]["clan_createdate"].ToString()!="")
                {
                    // The date is turned into text and parsed back with DateTime.Parse; both steps
                    // use the current culture.
                    model.clan_createdate=DateTime.Parse(ds.Tables[0].Rows[0]["clan_createdate"].ToString());
                }
                if(ds.Tables[0].Rows[0]["clan_joinmoney"].ToString()!="")
                {
                    model.clan_joinmoney=long.Parse(ds.Tables[0].Rows[0]["clan_joinmoney"].ToString());
                }
                model.clan_img=ds.Tables[0].Rows[0]["clan_img"].ToString();
                model.clan_notice=ds.Tables[0].Rows[0]["clan_notice"].ToString();
                if(ds.Tables[0].Rows[0]["clan_join"].ToString()!="")
                {
                    // A bit column comes back as a bool whose text is "True" or "False", which the
                    // lower-case comparison matches. "1" is also accepted. Any other non-empty
                    // text gives false, and NULL leaves the default.
                    if((ds.Tables[0].Rows[0]["clan_join"].ToString()=="1")||(ds.Tables[0].Rows[0]["clan_join"].ToString().ToLower()=="true"))
                    {
                        model.clan_join=true;
                    }
                    else
                    {
                        model.clan_join=false;
                    }
                }
                if(ds.Tables[0].Rows[0]["clan_bbs"].ToString()!="")
                {
                    model.clan_bbs=long.Parse(ds.Tables[0].Rows[0]["clan_bbs"].ToString());
                }
                if(ds.Tables[0].Rows[0]["clan_chat"].ToString()!="")
                {
                    model.clan_chat=long.Parse(ds.Tables[0].Rows[0]["clan_chat"].ToString());
                }
                if(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString()!="")
                {
                    model.HangBiaoShi=long.Parse(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString());
                }
                if(ds.Tables[0].Rows[0]["clan_maxMemberCount"].ToString()!="")
                {
                    model.clan_maxMemberCount=long.Parse(ds.Tables[0].Rows[0]["clan_maxMemberCount"].ToString());
                }
                // adminstrator is NText in the table and is copied as plain text; NULL becomes an
                // empty string.
                model.adminstrator=ds.Tables[0].Rows[0]["adminstrator"].ToString();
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
        public BralaRia.ClassManager.Model.wap_clan_list_Model GetModel(string strWhere)
        {

            // Uses the same column mapping as GetModel(int), but the filter is caller-written SQL
            // appended after where. There is no empty check here, so strWhere must be a full
            // predicate. For example, "siteid=3" produces select top 1 ... where siteid=3.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select  top 1 id,siteid,createid,clan_name,clan_memberCount,clan_money,clan_mark,clan_createdate,clan_joinmoney,clan_img,clan_notice,clan_join,clan_bbs,clan_chat,HangBiaoShi,clan_maxMemberCount,adminstrator from wap_clan_list ");
            strSql.Append(" where   ");
            strSql.Append(strWhere);
            // The empty array goes to the helper overload that takes parameters. Any values must
            // already be written into strWhere as literals.
            SqlParameter[] parameters = 
            {
            };
            BralaRia.ClassManager.Model.wap_clan_list_Model model = new BralaRia.ClassManager.Model.wap_clan_list_Model();
            DataSet ds = ExUtility.DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // top 1 has no order by, so when several rows match, SQL Server decides which one is
            // returned.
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
                if (ds.Tables[0].Rows[0]["createid"].ToString() != "")
                {
                    model.createid = long.Parse(ds.Tables[0].Rows[0]["createid"].ToString());
                }
                model.clan_name = ds.Tables[0].Rows[0]["clan_name"].ToString();
                if (ds.Tables[0].Rows[0]["clan_memberCount"].ToString() != "")
                {
                    model.clan_memberCount = long.Parse(ds.Tables[0].Rows[0]["clan_memberCount"].ToString());
                }
                if (ds.Tables[0].Rows[0]["clan_money"].ToString() != "")
                {
                    model.clan_money = long.Parse(ds.Tables[0].Rows[0]["clan_money"].ToString());
                }
                if (ds.Tables[0].Rows[0]["clan_mark"].ToString() != "")
                {
                    model.clan_mark = long.Parse(ds.Tables[0].Rows[0]["clan_mark"].ToString());
                }
                if (ds.Tables[0].Rows[0]["clan_createdate"].ToString() != "")
                {
                    model.clan_createdate = DateTime.Parse(ds.Tables[0].Rows[0]["clan_createdate"].ToString());
                }
                if (ds.Tables[0].Rows[0]["clan_joinmoney"].ToString() != "")
                {
                    model.clan_joinmoney = long.Parse(ds.Tables[0].Rows[0]["clan_joinmoney"].ToString());
                }
                model.clan_img = ds.Tables[0].Rows[0]["clan_img"].ToString();
                model.clan_notice = ds.Tables[0].Rows[0]["clan_notice"].ToString();
                if (ds.Tables[0].Rows[0]["clan_join"].ToString() != "")
                {
                    if ((ds.Tables[0].Rows[0]["clan_join"].ToString() == "1") || (ds.Tables[0].Rows[0]["clan_join"].ToString().ToLower() == "true"))
                    {
                        model.clan_join = true;
                    }
                    else
                    {
                        model.clan_join = false;
                    }
                }
                if (ds.Tables[0].Rows[0]["clan_bbs"].ToString() != "")
                {
                    model.clan_bbs = long.Parse(ds.Tables[0].Rows[0]["clan_bbs"].ToString());
                }
                if (ds.Tables[0].Rows[0]["clan_chat"].ToString() != "")
                {
                    model.clan_chat = long.Parse(ds.Tables[0].Rows[0]["clan_chat"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HangBiaoShi"].ToString() != "")
                {
                    model.HangBiaoShi = long.Parse(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString());
                }
                if (ds.Tables[0].Rows[0]["clan_maxMemberCount"].ToString() != "")
                {
                    model.clan_maxMemberCount = long.Parse(ds.Tables[0].Rows[0]["clan_maxMemberCount"].ToString());
                }
                model.adminstrator = ds.Tables[0].Rows[0]["adminstrator"].ToString();
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据记录数
        /// </summary>
        public int GetListCount(string strWhere)
        {
            // Counts the rows that match strWhere, or the whole table when strWhere is blank after
            // trimming. A null strWhere throws on Trim.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select count(*)");
            strSql.Append(" FROM wap_clan_list ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // count(*) comes back as an object. Its text is parsed back into an int; for example,
            // 42 becomes "42" and then 42.
            return int.Parse(ExUtility.DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString()).ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns all columns of the matching rows, unsorted and unlimited. A blank filter
            // returns the whole table.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select id,siteid,createid,clan_name,clan_memberCount,clan_money,clan_mark,clan_createdate,clan_joinmoney,clan_img,clan_notice,clan_join,clan_bbs,clan_chat,HangBiaoShi,clan_maxMemberCount,adminstrator ");
            strSql.Append(" FROM wap_clan_list ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // This call passes no parameters, so every value in the query must already be inside
            // strWhere.
            return ExUtility.DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // Builds select, an optional top, the column list, an optional where and an optional
            // order by. For example, Top 5, strWhere "siteid=3" and filedOrder "id desc" give
            // select top 5 id,... FROM wap_clan_list where siteid=3 order by id desc.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select ");
            // Top of 0 or less drops the top clause, so every matching row is returned.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" id,siteid,createid,clan_name,clan_memberCount,clan_money,clan_mark,clan_createdate,clan_joinmoney,clan_img,clan_notice,clan_join,clan_bbs,clan_chat,HangBiaoShi,clan_maxMemberCount,adminstrator ");
            strSql.Append(" FROM wap_clan_list ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // filedOrder is raw ORDER BY text naming columns, with an optional asc or desc. Like
            // strWhere, it must not be null, because Trim is called on it.
            if (filedOrder.Trim() != "")
            {
                strSql.Append(" order by " + filedOrder);
            }
            return ExUtility.DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, int OrderType, string strWhere)
        {
            // The procedure runs as a text exec statement with positional arguments. The order of
            // the @names in this string must match the order in which the procedure declares its
            // parameters; the SqlParameter names only have to match the placeholders.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("exec UP_GetRecordByPage @tblName,@fldName,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
            SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar)};
            // The table name and the field name hangbiaoshi are fixed here, and IsReCount is
            // always sent as 0. The caller controls only the page size, the page index, the order
            // type and the filter.
            parameters[0].Value = "wap_clan_list";
            parameters[1].Value = "hangbiaoshi";
            parameters[2].Value = PageSize;
            parameters[3].Value = PageIndex;
            parameters[4].Value = 0;
            // OrderType is an int passed into a Bit parameter.
            parameters[5].Value = OrderType;
            // strWhere travels as a VarChar value. How it becomes a filter is decided inside the
            // procedure, not in this method.
            parameters[6].Value = strWhere;
            return ExUtility.DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
        {
            // Uses the same exec pattern as the previous overload, but through
            // UP_GetRecordByPageOrder. The caller's field list, order field and TotalCount are
            // passed straight through.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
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
            parameters[0].Value = "wap_clan_list";
            parameters[1].Value =ShowFldName;
            parameters[2].Value =OrderfldName;
            // StatfldName is always sent as an empty string, and IsReCount below is always 0.
            parameters[3].Value ="";
            parameters[4].Value = TotalCount;
            parameters[5].Value = PageSize;
            parameters[6].Value = PageIndex;
            parameters[7].Value = 0;
            parameters[8].Value = OrderType;
            parameters[9].Value = strWhere;
            return ExUtility.DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到静态对象集合
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap_clan_list_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            // Runs the same procedure call as the seven-argument GetList and turns each returned
            // row into a model. The list keeps the row order the procedure returned.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // The list is filled only when rows come back. Otherwise the method returns null, not
            // an empty list, so callers must test for null.
            List<BralaRia.ClassManager.Model.wap_clan_list_Model> ModelList = new List<BralaRia.ClassManager.Model.wap_clan_list_Model>();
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
            parameters[0].Value = "wap_clan_list";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
            parameters[3].Value = "";
            // TotalCount, PageSize and PageIndex arrive as long but are sent through Int
            // parameters.
            parameters[4].Value = TotalCount;
            parameters[5].Value = PageSize;
            parameters[6].Value = PageIndex;
            parameters[7].Value = 0;
            parameters[8].Value = OrderType;
            parameters[9].Value = strWhere;
            DataSet ds = ExUtility.DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // Unlike the GetModel overloads, this guards against a null DataSet and a missing
            // table before reading rows.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Every row is read by column name for all mapped columns. ShowFldName must
                // include each of them, because indexing a DataRow by a column absent from the
                // result throws.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    BralaRia.ClassManager.Model.wap_clan_list_Model model = new BralaRia.ClassManager.Model.wap_clan_list_Model();
                    if (row["id"].ToString() != "")
                    {
                        model.id = long.Parse(row["id"].ToString());
                    }
                    if (row["siteid"].ToString() != "")
                    {
                        model.siteid = long.Parse(row["siteid"].ToString());
                    }
                    if (row["createid"].ToString() != "")
                    {
                        model.createid = long.Parse(row["createid"].ToString());
                    }
                    model.clan_name = row["clan_name"].ToString();
                    if (row["clan_memberCount"].ToString() != "")
                    {
                        model.clan_memberCount = long.Parse(row["clan_memberCount"].ToString());
                    }
                    if (row["clan_money"].ToString() != "")
                    {
                        model.clan_money = long.Parse(row["clan_money"].ToString());
                    }
                    if (row["clan_mark"].ToString() != "")
                    {
                        model.clan_mark = long.Parse(row["clan_mark"].ToString());
                    }
                    if (row["clan_createdate"].ToString() != "")
                    {
                        model.clan_createdate = DateTime.Parse(row["clan_createdate"].ToString());
                    }
                    if (row["clan_joinmoney"].ToString() != "")
                    {
                        model.clan_joinmoney = long.Parse(row["clan_joinmoney"].ToString());
                    }
                    model.clan_img = row["clan_img"].ToString();
                    model.clan_notice = row["clan_notice"].ToString();
                    if (row["clan_join"].ToString() != "")
                    {
                        // clan_join is read with bool.Parse, which accepts "True" or "False" in
                        // any letter case and throws on other text such as "1". The GetModel
                        // overloads also accept "1".
                        model.clan_join = bool.Parse(row["clan_join"].ToString());
                    }
                    if (row["clan_bbs"].ToString() != "")
                    {
                        model.clan_bbs = long.Parse(row["clan_bbs"].ToString());
                    }
                    if (row["clan_chat"].ToString() != "")
                    {
                        model.clan_chat = long.Parse(row["clan_chat"].ToString());
                    }
                    if (row["clan_maxMemberCount"].ToString() != "")
                    {
                        model.clan_maxMemberCount = long.Parse(row["clan_maxMemberCount"].ToString());
                    }
                    model.adminstrator = row["adminstrator"].ToString();
                    // HangBiaoShi is mapped last here. The order of these assignments has no
                    // effect, since each one writes a separate field.
                    if (row["HangBiaoShi"].ToString() != "")
                    {
                        model.HangBiaoShi = long.Parse(row["HangBiaoShi"].ToString());
                    }
                    ModelList.Add(model);
                }
                return ModelList;
            }
            else
            {
                // null also results when the procedure returns a table with no rows, for example a
                // page index beyond the last page.
                return null;
            }
        }
        #endregion  BasicMethod

    }
}
