/*
 * Reads and writes rows of the wap_clan_pk table and its view wap_clan_pk_view through
 * DbHelperSQL, using a connection string resolved once in the constructor. Insert, update, delete
 * and lookup by id bind every value as a named SqlParameter. The other reads and the count append
 * the caller's where and order-by text directly to the SQL. Paged queries send an exec statement
 * to the stored procedures UP_GetRecordByPage or UP_GetRecordByPageOrder. The GetModel overloads
 * and GetListVo each map row columns to a model by hand, and only the view-based reads fill
 * passTime, nickname and idname.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using BralaRia.ClassManager.ExUtility;
using BralaRia.ClassManager.Model;
namespace BralaRia.ClassManager.DAL
{
	/// <summary>
	/// 数据访问类:wap_clan_pk
	/// </summary>
	public class wap_clan_pk_DAL
	{
        /// <summary>
        /// Default instance name, overwritten by the constructor before any query runs, so only the
        /// constructor argument reaches PubConstant.
        /// </summary>
        private string _InstanceName = "ralnedexWAP_Check";
        /// <summary>
        /// Connection string shared by every method; set once in the constructor and never changed
        /// afterwards.
        /// </summary>
        private string _ConnStr = "";
        public wap_clan_pk_DAL(string InstanceName)
		{
            _InstanceName = InstanceName;
            // The connection string is resolved once here, so each query reuses it instead of
            // looking it up per call.
            _ConnStr = PubConstant.GetConnectionString(_InstanceName);
		}


		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BralaRia.ClassManager.Model.wap_clan_pk_Model model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into wap_clan_pk(");
			strSql.Append("siteid,userid,jointime,attacktime,HangBiaoShi)");
			strSql.Append(" values (");
            strSql.Append("@siteid,@userid,@jointime,@attacktime,@HangBiaoShi)");
            // Running select @@IDENTITY in the same batch returns the identity value produced by
            // this insert, so the caller gets the new id in one round trip.
            strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.Int),
					new SqlParameter("@userid", SqlDbType.Int),
					new SqlParameter("@jointime", SqlDbType.DateTime),
					new SqlParameter("@attacktime", SqlDbType.DateTime),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
            parameters[0].Value = model.siteid;
            parameters[1].Value = model.userid;
            parameters[2].Value = model.jointime;
            parameters[3].Value = model.attacktime;
            parameters[4].Value = model.HangBiaoShi;

            object obj = DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // When the scalar comes back null the method returns 1 rather than an id; otherwise
            // the identity, which arrives as a numeric object, is converted to int.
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
		public void Update(BralaRia.ClassManager.Model.wap_clan_pk_Model model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update wap_clan_pk set ");
			strSql.Append("siteid=@siteid,");
			strSql.Append("userid=@userid,");
			strSql.Append("jointime=@jointime,");
			strSql.Append("attacktime=@attacktime,");
			strSql.Append("HangBiaoShi=@HangBiaoShi");
			// Every column except id is overwritten, so the model must carry all current values,
			// not just the changed ones; an id that matches no row updates nothing.
			strSql.Append(" where id=@id  ");
			// Parameters bind by name, so this array's order need not match the SET clause; only
			// the indexes used below must match the array.
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int),
					new SqlParameter("@siteid", SqlDbType.Int),
					new SqlParameter("@userid", SqlDbType.Int),
					new SqlParameter("@jointime", SqlDbType.DateTime),
					new SqlParameter("@attacktime", SqlDbType.DateTime),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			parameters[0].Value = model.id;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.userid;
			parameters[3].Value = model.jointime;
			parameters[4].Value = model.attacktime;
			parameters[5].Value = model.HangBiaoShi;

            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap_clan_pk ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int)			};
			parameters[0].Value = id;

            // Deleting an id that does not exist affects zero rows without an error.
            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap_clan_pk_Model GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 id,siteid,userid,jointime,attacktime,HangBiaoShi from wap_clan_pk ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int)			};
			parameters[0].Value = id;

			BralaRia.ClassManager.Model.wap_clan_pk_Model model=new BralaRia.ClassManager.Model.wap_clan_pk_Model();
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
			// No matching row yields null instead of an empty model, so callers must check for
			// null.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A DBNull column turns into an empty string through ToString, so each check like
				// this skips nulls and leaves the model field at its default; for example a null
				// attacktime leaves model.attacktime untouched.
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
				if(ds.Tables[0].Rows[0]["jointime"].ToString()!="")
				{
					model.jointime=DateTime.Parse(ds.Tables[0].Rows[0]["jointime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["attacktime"].ToString()!="")
				{
					model.attacktime=DateTime.Parse(ds.Tables[0].Rows[0]["attacktime"].ToString());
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
		public BralaRia.ClassManager.Model.wap_clan_pk_Model GetModel(string strWhere)
		{
			
			StringBuilder strSql=new StringBuilder();
            // Reads from wap_clan_pk_view instead of the table so that passTime, nickname and
            // idname are available; " where " is always appended, so the caller must pass a
            // non-empty condition.
            strSql.Append("select  top 1 * from wap_clan_pk_view ");
			strSql.Append(" where  ");
            strSql.Append(strWhere);
			// The condition is inlined into the SQL text, so this parameter array stays empty.
			SqlParameter[] parameters = {
			};

			BralaRia.ClassManager.Model.wap_clan_pk_Model model=new BralaRia.ClassManager.Model.wap_clan_pk_Model();
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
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
				if(ds.Tables[0].Rows[0]["jointime"].ToString()!="")
				{
					model.jointime=DateTime.Parse(ds.Tables[0].Rows[0]["jointime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["attacktime"].ToString()!="")
				{
					model.attacktime=DateTime.Parse(ds.Tables[0].Rows[0]["attacktime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString()!="")
				{
					model.HangBiaoShi=long.Parse(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString());
				}
				if(ds.Tables[0].Rows[0]["passTime"].ToString()!="")
				{
					model.passTime=long.Parse(ds.Tables[0].Rows[0]["passTime"].ToString());
				}
                // nickname and idname are copied without a null check; a DBNull value becomes an
                // empty string.
                model.nickname = ds.Tables[0].Rows[0]["nickname"].ToString();
                model.idname = ds.Tables[0].Rows[0]["idname"].ToString();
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
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*)");
            strSql.Append(" FROM wap_clan_pk ");
            // Trim makes a whitespace-only condition count as empty and add no where clause; a
            // null strWhere throws at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            // count(*) always returns one row, and its value is parsed to int through its string
            // form.
            return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString()).ToString());
		    
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,siteid,userid,jointime,attacktime,HangBiaoShi ");
			strSql.Append(" FROM wap_clan_pk ");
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
			// A Top of zero or less omits the top clause and returns every matching row; Top 10
			// yields "select  top 10 id,...".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" id,siteid,userid,jointime,attacktime,HangBiaoShi ");
			strSql.Append(" FROM wap_clan_pk ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is appended as raw text, so it can hold several columns with directions,
			// such as "jointime desc".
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
			// Paging is done by the stored procedure; this method fixes the table name, the field
			// name and IsReCount and forwards the caller's other values.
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
			parameters[0].Value = "wap_clan_pk";
			// The field name passed to the procedure is always hangbiaoshi, whatever the caller's
			// arguments.
			parameters[1].Value = "hangbiaoshi";
			parameters[2].Value = PageSize;
			parameters[3].Value = PageIndex;
			// IsReCount is always sent as 0.
			parameters[4].Value = 0;
			parameters[5].Value = OrderType;
			parameters[6].Value = strWhere;	
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
		}


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount,int OrderType)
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
					new SqlParameter("@strWhere", SqlDbType.VarChar),
					};
            parameters[0].Value = "wap_clan_pk";
			parameters[1].Value = ShowFldName;
			parameters[2].Value = OrderfldName;
            // StatfldName is sent as an empty string, and TotalCount comes from the caller rather
            // than being counted here.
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
        public List<BralaRia.ClassManager.Model.wap_clan_pk_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            StringBuilder strSql = new StringBuilder();
            List<BralaRia.ClassManager.Model.wap_clan_pk_Model> lResultList = new List<BralaRia.ClassManager.Model.wap_clan_pk_Model>();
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
            // Pages over the view, not the table, so the rows carry passTime, nickname and idname
            // for the models built below.
            parameters[0].Value = "wap_clan_pk_view";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
            parameters[3].Value = "";
            parameters[4].Value = TotalCount;
            // PageSize, PageIndex and TotalCount arrive as long but are bound as Int parameters.
            parameters[5].Value = PageSize;
            parameters[6].Value = PageIndex;
            parameters[7].Value = 0;
            parameters[8].Value = OrderType;
            parameters[9].Value = strWhere;
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // Unlike the DataSet overloads, an empty page returns null, not an empty list, so
            // callers must check for null.
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0) return null;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                BralaRia.ClassManager.Model.wap_clan_pk_Model model = new BralaRia.ClassManager.Model.wap_clan_pk_Model();
                // Columns are read by name, so ShowFldName must include id, siteid, userid,
                // jointime, attacktime, passTime, nickname, idname and HangBiaoShi; a missing
                // column makes the DataRow indexer throw an ArgumentException.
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
                if (dr["jointime"].ToString() != "")
                {
                    model.jointime = DateTime.Parse(dr["jointime"].ToString());
                }
                if (dr["attacktime"].ToString() != "")
                {
                    model.attacktime = DateTime.Parse(dr["attacktime"].ToString());
                }
                if (dr["passTime"].ToString() != "")
                {
                    model.passTime = long.Parse(dr["passTime"].ToString());
                }
                model.nickname = dr["nickname"].ToString();
                model.idname = dr["idname"].ToString();
                if (dr["HangBiaoShi"].ToString() != "")
                {
                    model.HangBiaoShi = long.Parse(dr["HangBiaoShi"].ToString());
                }
                lResultList.Add(model);
            }
            // Models are added in the order the procedure returned the rows, so the page keeps its
            // sort order.
            return lResultList;
        }

        #endregion  BasicMethod
    }
}
