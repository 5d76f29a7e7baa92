/*
 * Reads and writes rows of the wap_clan_pk_message table through DbHelperSQL, using one connection
 * string that the constructor resolves from an instance name and that every method shares. Insert,
 * update, delete and single-row fetch bind each value as a typed SqlParameter, and the last three
 * locate a row by the pair type and id. The list methods either append caller-supplied where and
 * order text straight into the SQL or pass it as a value to a paging stored procedure. Rows become
 * model objects by parsing each column's string form, and most fields are skipped when their
 * column is empty.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using BralaRia.ClassManager.ExUtility;
namespace BralaRia.ClassManager.DAL
{
	/// <summary>
	/// 数据访问类:wap_clan_pk_message_DAL
	/// </summary>
	public class wap_clan_pk_message_DAL
	{
		/// <summary>
		/// The constructor overwrites this field before any query runs, so the initial value is
		/// never what a query uses.
		/// </summary>
		private string _InstanceName = "kelinkWAP_Check";//实例名称
        /// <summary>
        /// Stays empty until the constructor runs, and every database call in the class uses it.
        /// </summary>
        private string _ConnStr = "";
        public wap_clan_pk_message_DAL(string InstanceName)
        {
            this._InstanceName = InstanceName;
            // The instance name is resolved once here, and no other member changes the connection
            // string afterwards.
            _ConnStr = PubConstant.GetConnectionString(_InstanceName);
        }

		#region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BralaRia.ClassManager.Model.wap_clan_pk_message_Model model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into wap_clan_pk_message(");
            // Leaves out id, which the database generates. The column list and the value list must
            // stay in the same order when either one is edited.
            strSql.Append("siteid,userid,nickname,douserid,donickname,time,type,message,HangBiaoShi)");
            strSql.Append(" values (");
            strSql.Append("@siteid,@userid,@nickname,@douserid,@donickname,@time,@type,@message,@HangBiaoShi)");
            // The appended select makes the batch return the identity value just generated, and
            // ExecuteScalar reads that value.
            strSql.Append(";select @@IDENTITY");
            SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.Int),
					new SqlParameter("@userid", SqlDbType.Int),
					new SqlParameter("@nickname", SqlDbType.NVarChar),
					new SqlParameter("@douserid", SqlDbType.Int),
					new SqlParameter("@donickname", SqlDbType.NVarChar),
					new SqlParameter("@time", SqlDbType.DateTime),
					new SqlParameter("@type", SqlDbType.TinyInt),
					new SqlParameter("@message", SqlDbType.NVarChar),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
            parameters[0].Value = model.siteid;
            parameters[1].Value = model.userid;
            parameters[2].Value = model.nickname;
            parameters[3].Value = model.douserid;
            parameters[4].Value = model.donickname;
            parameters[5].Value = model.time;
            // The model holds type as a long, but the parameter is TinyInt, so a value outside 0
            // to 255 cannot be sent and the command fails.
            parameters[6].Value = model.type;
            parameters[7].Value = model.message;
            parameters[8].Value = model.HangBiaoShi;

            object obj = DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // When the scalar comes back null, the method returns 1 instead of a generated id, so
            // callers cannot tell that case apart from a row whose id really is 1.
            if (obj == null)
            {
                return 1;
            }
            else
            {
                // Convert.ToInt32 accepts the numeric value that @@IDENTITY yields, but it throws
                // OverflowException for an identity above int.MaxValue, even though the model
                // stores id as a long.
                return Convert.ToInt32(obj);
            }
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BralaRia.ClassManager.Model.wap_clan_pk_message_Model model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update wap_clan_pk_message set ");
			strSql.Append("siteid=@siteid,");
			strSql.Append("userid=@userid,");
			strSql.Append("nickname=@nickname,");
			strSql.Append("douserid=@douserid,");
			strSql.Append("donickname=@donickname,");
			strSql.Append("time=@time,");
			strSql.Append("message=@message,");
			strSql.Append("HangBiaoShi=@HangBiaoShi");
			// Because type is only in the where clause, Update can never change a row's type. If
			// no row matches both type and id, nothing changes and no error is raised, since the
			// affected-row count is discarded.
			strSql.Append(" where type=@type and id=@id  ");
			// This array puts id first, unlike Add. The index assignments below follow this array,
			// and SQL Server matches parameters by name.
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int),
					new SqlParameter("@siteid", SqlDbType.Int),
					new SqlParameter("@userid", SqlDbType.Int),
					new SqlParameter("@nickname", SqlDbType.NVarChar),
					new SqlParameter("@douserid", SqlDbType.Int),
					new SqlParameter("@donickname", SqlDbType.NVarChar),
					new SqlParameter("@time", SqlDbType.DateTime),
					new SqlParameter("@type", SqlDbType.TinyInt),
					new SqlParameter("@message", SqlDbType.NVarChar),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			parameters[0].Value = model.id;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.userid;
			parameters[3].Value = model.nickname;
			parameters[4].Value = model.douserid;
			parameters[5].Value = model.donickname;
			parameters[6].Value = model.time;
			parameters[7].Value = model.type;
			parameters[8].Value = model.message;
			parameters[9].Value = model.HangBiaoShi;

			DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int type,int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap_clan_pk_message ");
			// A row is deleted only when both type and id match. A wrong type leaves the row in
			// place without any error.
			strSql.Append(" where type=@type and id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@type", SqlDbType.TinyInt),
					new SqlParameter("@id", SqlDbType.Int)			};
			parameters[0].Value = type;
			parameters[1].Value = id;

			DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap_clan_pk_message_Model GetModel(int type,int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			// top 1 limits the read to the first match, so the method yields at most one model.
			strSql.Append("select  top 1 id,siteid,userid,nickname,douserid,donickname,time,type,message,HangBiaoShi from wap_clan_pk_message ");
			strSql.Append(" where type=@type and id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@type", SqlDbType.TinyInt),
					new SqlParameter("@id", SqlDbType.Int)			};
			parameters[0].Value = type;
			parameters[1].Value = id;

			BralaRia.ClassManager.Model.wap_clan_pk_message_Model model=new BralaRia.ClassManager.Model.wap_clan_pk_message_Model();
			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// A DBNull column turns into "" through ToString, so null columns leave the
				// model's default values instead of reaching long.Parse.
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
				if(ds.Tables[0].Rows[0]["douserid"].ToString()!="")
				{
					model.douserid=long.Parse(ds.Tables[0].Rows[0]["douserid"].ToString());
				}
				model.donickname=ds.Tables[0].Rows[0]["donickname"].ToString();
				if(ds.Tables[0].Rows[0]["time"].ToString()!="")
				{
					// The value goes through a string in the current culture and back through
					// DateTime.Parse, so both conversions depend on the same culture settings.
					model.time=DateTime.Parse(ds.Tables[0].Rows[0]["time"].ToString());
				}
				if(ds.Tables[0].Rows[0]["type"].ToString()!="")
				{
					model.type=long.Parse(ds.Tables[0].Rows[0]["type"].ToString());
				}
				model.message=ds.Tables[0].Rows[0]["message"].ToString();
				if(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString()!="")
				{
					model.HangBiaoShi=long.Parse(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString());
				}
				return model;
			}
			else
			{
				// Returning null rather than an empty model is how callers learn that no row
				// matched type and id.
				return null;
			}
		}
		#endregion  BasicMethod

        #region  ExtensionMethod
        /// <summary>
        /// 根据条件得到记录总数
        /// </summary>
        public int GetListCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*)");
            strSql.Append(" FROM wap_clan_pk_message ");
            // A null strWhere throws at Trim, and an empty or blank one counts every row. For
            // example, "siteid=5" produces "select count(*) FROM wap_clan_pk_message  where
            // siteid=5".
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // count(*) always returns exactly one row, so the scalar here is never null.
            return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString()).ToString());
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,siteid,userid,nickname,douserid,donickname,time,type,message,HangBiaoShi ");
			strSql.Append(" FROM wap_clan_pk_message ");
			// strWhere is inserted as raw SQL text, so it must be a complete, valid condition. An
			// empty one returns every row, in no set order.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString());
		}
		/// <summary>
		/// 得到前几行记录
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// When Top is zero or negative, no top clause is added and every matching row is
			// returned. For example, Top=10 with filedOrder "id desc" produces "select  top 10
			// id,... FROM wap_clan_pk_message  order by id desc".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" id,siteid,userid,nickname,douserid,donickname,time,type,message,HangBiaoShi ");
			strSql.Append(" FROM wap_clan_pk_message ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is appended verbatim after "order by", and a null value throws at Trim
			// just like strWhere.
			if (filedOrder.Trim() != "")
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
			StringBuilder strSql=new StringBuilder();
			// The stored procedure is run as a text command with named parameters, so the
			// parameter names here must match the procedure's own names.
			strSql.Append("exec UP_GetRecordByPage @tblName,@fldName,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
			SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar)};
			// The table name and the field "hangbiaoshi" are fixed here; callers choose only the
			// page size, the page index, the order type and the where text.
			parameters[0].Value = "wap_clan_pk_message";
			parameters[1].Value = "hangbiaoshi";
			parameters[2].Value = PageSize;
			parameters[3].Value = PageIndex;
			// IsReCount is always sent as 0 by this method.
			parameters[4].Value = 0;
			parameters[5].Value = OrderType;
			// Unlike the methods above, strWhere is sent here as a VarChar value rather than added
			// to this command's text.
			parameters[6].Value = strWhere;	
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}
        ///<summary>
        ///分页获取数据列表
        ///</summary>
        public DataSet GetList(int PageSize,int PageIndex,string strWhere,string ShowFldName,string OrderfldName,int TotalCount,int OrderType)
        {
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
					new SqlParameter("@strWhere", SqlDbType.VarChar)};
            parameters[0].Value = "wap_clan_pk_message";
            // ShowFldName and OrderfldName go through unchanged, so the caller chooses which
            // column to show and which to sort by, while StatfldName is always an empty string.
            parameters[1].Value = ShowFldName;
            parameters[2].Value =OrderfldName;
            parameters[3].Value = "";
            parameters[4].Value = TotalCount;
            parameters[5].Value = PageSize;
            parameters[6].Value = PageIndex;
            parameters[7].Value =0;
            parameters[8].Value = OrderType;
            parameters[9].Value = strWhere;
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }

        ///<summary>
        ///分页获取数据列表泛型
        ///</summary>
        public System.Collections.Generic.List<BralaRia.ClassManager.Model.wap_clan_pk_message_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {         
            StringBuilder strSql = new StringBuilder();
            System.Collections.Generic.List<BralaRia.ClassManager.Model.wap_clan_pk_message_Model> Vos = new System.Collections.Generic.List<BralaRia.ClassManager.Model.wap_clan_pk_message_Model>();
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
            parameters[0].Value = "wap_clan_pk_message";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
            parameters[3].Value = "";
            // PageSize, PageIndex and TotalCount arrive as long but are bound to Int parameters,
            // so values beyond the int range cannot be sent and the call fails.
            parameters[4].Value = TotalCount;
            parameters[5].Value = PageSize;
            parameters[6].Value = PageIndex;
            parameters[7].Value = 0;
            parameters[8].Value = OrderType;
            parameters[9].Value = strWhere;
            DataSet Ds=DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // When no rows come back, the method returns null rather than an empty list, so every
            // caller has to check for null before iterating.
            if (Ds == null || Ds.Tables.Count <= 0 || Ds.Tables[0].Rows.Count <= 0) return null;
            {
                foreach (DataRow Dr in Ds.Tables[0].Rows)
                {
                    BralaRia.ClassManager.Model.wap_clan_pk_message_Model Vo = new BralaRia.ClassManager.Model.wap_clan_pk_message_Model();
                    if(Dr["id"].ToString()!="")
                    {
                        Vo.id=long.Parse(Dr["id"].ToString());
                    }
                    if(Dr["siteid"].ToString()!="")
                    {
                        Vo.siteid=long.Parse(Dr["siteid"].ToString());
                    }
                    if(Dr["userid"].ToString()!="")
                    {
                        Vo.userid=long.Parse(Dr["userid"].ToString());
                    }
                    Vo.nickname=Dr["nickname"].ToString();
                    if(Dr["douserid"].ToString()!="")
                    {
                        Vo.douserid=long.Parse(Dr["douserid"].ToString());
                    }
                    Vo.donickname=Dr["donickname"].ToString();
                    // Unlike the other fields, time and type are parsed with no empty check, so a
                    // DBNull in either column makes Parse throw a FormatException.
                    Vo.time=DateTime.Parse(Dr["time"].ToString());
                    Vo.type=long.Parse(Dr["type"].ToString());
                    Vo.message=Dr["message"].ToString();
                    if(Dr["HangBiaoShi"].ToString()!="")
                    {
                        Vo.HangBiaoShi=long.Parse(Dr["HangBiaoShi"].ToString());
                    }
                    Vos.Add(Vo);
                }
                return Vos;
            }
        }

        ///<summary>
        ///分页获取数据列表泛型
        ///</summary>
        public System.Collections.Generic.List<BralaRia.ClassManager.Model.wap_clan_pk_message_Model> GetListVo(string Sql)
        {
            StringBuilder strSql = new StringBuilder();
            System.Collections.Generic.List<BralaRia.ClassManager.Model.wap_clan_pk_message_Model> Vos = new System.Collections.Generic.List<BralaRia.ClassManager.Model.wap_clan_pk_message_Model>();
            // The caller's SQL text runs exactly as given. Whatever it selects must include all
            // ten column names read below, or Dr["..."] throws ArgumentException for the missing
            // column.
            strSql.Append(Sql);
            DataSet Ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
            // Just like the paged overload, an empty or missing result set yields null instead of
            // an empty list.
            if (Ds == null || Ds.Tables.Count <= 0 || Ds.Tables[0].Rows.Count <= 0) return null;
            {
                foreach (DataRow Dr in Ds.Tables[0].Rows)
                {
                    BralaRia.ClassManager.Model.wap_clan_pk_message_Model Vo = new BralaRia.ClassManager.Model.wap_clan_pk_message_Model();
                    if(Dr["id"].ToString()!="")
                    {
                        Vo.id=long.Parse(Dr["id"].ToString());
                    }
                    if(Dr["siteid"].ToString()!="")
                    {
                        Vo.siteid=long.Parse(Dr["siteid"].ToString());
                    }
                    if(Dr["userid"].ToString()!="")
                    {
                        Vo.userid=long.Parse(Dr["userid"].ToString());
                    }
                    Vo.nickname=Dr["nickname"].ToString();
                    if(Dr["douserid"].ToString()!="")
                    {
                        Vo.douserid=long.Parse(Dr["douserid"].ToString());
                    }
                    Vo.donickname=Dr["donickname"].ToString();
                    // time and type must be non-null in the caller's result, because they are
                    // parsed unconditionally, exactly as in the paged overload.
                    Vo.time=DateTime.Parse(Dr["time"].ToString());
                    Vo.type=long.Parse(Dr["type"].ToString());
                    Vo.message=Dr["message"].ToString();
                    if(Dr["HangBiaoShi"].ToString()!="")
                    {
                        Vo.HangBiaoShi=long.Parse(Dr["HangBiaoShi"].ToString());
                    }
                    Vos.Add(Vo);
                }
                return Vos;
            }
        }

		#endregion  ExtensionMethod
	}
}
