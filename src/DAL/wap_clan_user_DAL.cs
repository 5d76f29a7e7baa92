/*
 * Reads and writes wap_clan_user rows in SQL Server through DbHelperSQL, using a connection string
 * resolved once in the constructor. Inserts, updates and key lookups bind typed SqlParameters, but
 * the strWhere and filedOrder text is spliced into the SQL exactly as given. Paging runs the
 * stored procedures UP_GetRecordByPage and UP_GetRecordByPageOrder. Rows are mapped to
 * wap_clan_user_Model by hand, and a NULL column is skipped so the model keeps its default. Reads
 * from wap_clan_user_view also fill the clan name, member counts, nickname and idname.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using BralaRia.ClassManager.ExUtility;
namespace BralaRia.ClassManager.DAL
{
	
	public class wap_clan_user_DAL
	{
		#region 数据库连接名称_ConnStr,实例名称_InstanceName
		private string _InstanceName = "kelinkWAP_Check";
		private string _ConnStr = "";
		public wap_clan_user_DAL(string InstanceName)
		{
			_InstanceName = InstanceName;
			// The connection string is looked up once here and reused by every query below.
			// Pointing at a different instance therefore needs a new object.
			_ConnStr = PubConstant.GetConnectionString(_InstanceName);
		}
		#endregion  
		#region  基本方法
		public int Add(BralaRia.ClassManager.Model.wap_clan_user_Model model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into wap_clan_user(");
			strSql.Append("siteid,userid,ismaster,clan_id,clan_joindate,power,mark,pk_attack,pk_attacked,HangBiaoShi)");
			strSql.Append(" values (");
			strSql.Append("@siteid,@userid,@ismaster,@clan_id,@clan_joindate,@power,@mark,@pk_attack,@pk_attacked,@HangBiaoShi)");
			// Because this select runs in the same command as the insert, @@IDENTITY reports the
			// identity created by this session.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.Int,4),
					new SqlParameter("@userid", SqlDbType.Int,4),
					new SqlParameter("@ismaster", SqlDbType.Bit,1),
					new SqlParameter("@clan_id", SqlDbType.Int,4),
					new SqlParameter("@clan_joindate", SqlDbType.DateTime),
					new SqlParameter("@power", SqlDbType.Int,4),
					new SqlParameter("@mark", SqlDbType.Int,4),
					new SqlParameter("@pk_attack", SqlDbType.Int,4),
					new SqlParameter("@pk_attacked", SqlDbType.Int,4),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int,4)};
			parameters[0].Value = model.siteid;
			parameters[1].Value = model.userid;
			parameters[2].Value = model.ismaster;
			parameters[3].Value = model.clan_id;
			parameters[4].Value = model.clan_joindate;
			parameters[5].Value = model.power;
			parameters[6].Value = model.mark;
			parameters[7].Value = model.pk_attack;
			parameters[8].Value = model.pk_attacked;
			parameters[9].Value = model.HangBiaoShi;
			object obj = DbHelperSQL.ExecuteScalar(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			// When the scalar comes back null the method returns 1 instead of an id. Otherwise SQL
			// Server returns @@IDENTITY as a decimal, and Convert.ToInt32 turns it into an int:
			// 1532 becomes 1532.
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
		/// Overwrites every column except id and clan_id on the row that matches both of them.
		/// clan_id appears only in the WHERE clause, so this method cannot move a member to another
		/// clan. If the model's clan_id differs from the stored one, nothing is updated and no
		/// error is raised.
		/// </summary>
		public void Update(BralaRia.ClassManager.Model.wap_clan_user_Model model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update wap_clan_user set ");
			strSql.Append("siteid=@siteid,");
			strSql.Append("userid=@userid,");
			strSql.Append("ismaster=@ismaster,");
			strSql.Append("clan_joindate=@clan_joindate,");
			strSql.Append("power=@power,");
			strSql.Append("mark=@mark,");
			strSql.Append("pk_attack=@pk_attack,");
			strSql.Append("pk_attacked=@pk_attacked,");
			strSql.Append("HangBiaoShi=@HangBiaoShi");
			strSql.Append(" where clan_id=@clan_id and id=@id  ");
			// The declarations are in a different order from the SET list. Values bind by
			// parameter name, so only the indexes assigned below have to line up with this array.
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int,4),
					new SqlParameter("@siteid", SqlDbType.Int,4),
					new SqlParameter("@userid", SqlDbType.Int,4),
					new SqlParameter("@ismaster", SqlDbType.Bit,1),
					new SqlParameter("@clan_id", SqlDbType.Int,4),
					new SqlParameter("@clan_joindate", SqlDbType.DateTime),
					new SqlParameter("@power", SqlDbType.Int,4),
					new SqlParameter("@mark", SqlDbType.Int,4),
					new SqlParameter("@pk_attack", SqlDbType.Int,4),
					new SqlParameter("@pk_attacked", SqlDbType.Int,4),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int,4)};
			parameters[0].Value = model.id;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.userid;
			parameters[3].Value = model.ismaster;
			parameters[4].Value = model.clan_id;
			parameters[5].Value = model.clan_joindate;
			parameters[6].Value = model.power;
			parameters[7].Value = model.mark;
			parameters[8].Value = model.pk_attack;
			parameters[9].Value = model.pk_attacked;
			parameters[10].Value = model.HangBiaoShi;

			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}
		/// <summary>
		/// Removes the rows that match both clan_id and id. A wrong clan_id deletes nothing, and
		/// the affected row count is not returned.
		/// </summary>
		public void Delete(int clan_id,int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap_clan_user ");
			strSql.Append(" where clan_id=@clan_id and id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@clan_id", SqlDbType.Int,4),
					new SqlParameter("@id", SqlDbType.Int,4)};
			parameters[0].Value = clan_id;
			parameters[1].Value = id;

			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}
		/// <summary>
		/// Reads the row keyed by clan_id and id from the table, not the view. The clan and user
		/// display fields of the model therefore stay unset. Returns null when no row matches.
		/// </summary>
		public BralaRia.ClassManager.Model.wap_clan_user_Model GetModel(int clan_id,int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 id,siteid,userid,ismaster,clan_id,clan_joindate,power,mark,pk_attack,pk_attacked,HangBiaoShi from wap_clan_user ");
			strSql.Append(" where clan_id=@clan_id and id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@clan_id", SqlDbType.Int,4),
					new SqlParameter("@id", SqlDbType.Int,4)			};
			parameters[0].Value = clan_id;
			parameters[1].Value = id;

			BralaRia.ClassManager.Model.wap_clan_user_Model model=new BralaRia.ClassManager.Model.wap_clan_user_Model();
			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			// DBNull.ToString gives an empty string, so each check below skips NULL columns and
			// leaves the model's default value in place.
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
				if(ds.Tables[0].Rows[0]["ismaster"].ToString()!="")
				{
					// ismaster becomes true for the text "1" or "true" in any case, and false for
					// any other non-empty text. A bit column read into a DataSet arrives as a
					// bool, whose text is True or False.
					if((ds.Tables[0].Rows[0]["ismaster"].ToString()=="1")||(ds.Tables[0].Rows[0]["ismaster"].ToString().ToLower()=="true"))
					{
						model.ismaster=true;
					}
					else
					{
						model.ismaster=false;
					}
				}
				if(ds.Tables[0].Rows[0]["clan_id"].ToString()!="")
				{
					model.clan_id=long.Parse(ds.Tables[0].Rows[0]["clan_id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["clan_joindate"].ToString()!="")
				{
					// The date is turned into text and parsed back under the current culture. The
					// default text format drops any fraction of a second.
					model.clan_joindate=DateTime.Parse(ds.Tables[0].Rows[0]["clan_joindate"].ToString());
				}
				if(ds.Tables[0].Rows[0]["power"].ToString()!="")
				{
					model.power=long.Parse(ds.Tables[0].Rows[0]["power"].ToString());
				}
				if(ds.Tables[0].Rows[0]["mark"].ToString()!="")
				{
					model.mark=long.Parse(ds.Tables[0].Rows[0]["mark"].ToString());
				}
				if(ds.Tables[0].Rows[0]["pk_attack"].ToString()!="")
				{
					model.pk_attack=long.Parse(ds.Tables[0].Rows[0]["pk_attack"].ToString());
				}
				if(ds.Tables[0].Rows[0]["pk_attacked"].ToString()!="")
				{
					model.pk_attacked=long.Parse(ds.Tables[0].Rows[0]["pk_attacked"].ToString());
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
		/// Returns the first row of the view that matches strWhere. There is no ORDER BY, so when
		/// several rows match, the server decides which one comes first. WHERE is always written,
		/// so strWhere must be a non-empty condition. Returns null when nothing matches.
		/// </summary>
		public BralaRia.ClassManager.Model.wap_clan_user_Model GetModel(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 * from wap_clan_user_view ");
			strSql.Append(" where   ");
			strSql.Append(strWhere);
			// The array is empty because the whole filter lives in strWhere, so nothing is bound.
			SqlParameter[] parameters = {
			};

			BralaRia.ClassManager.Model.wap_clan_user_Model model=new BralaRia.ClassManager.Model.wap_clan_user_Model();
			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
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
				if(ds.Tables[0].Rows[0]["ismaster"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["ismaster"].ToString()=="1")||(ds.Tables[0].Rows[0]["ismaster"].ToString().ToLower()=="true"))
					{
						model.ismaster=true;
					}
					else
					{
						model.ismaster=false;
					}
				}
				if(ds.Tables[0].Rows[0]["clan_id"].ToString()!="")
				{
					model.clan_id=long.Parse(ds.Tables[0].Rows[0]["clan_id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["clan_joindate"].ToString()!="")
				{
					model.clan_joindate=DateTime.Parse(ds.Tables[0].Rows[0]["clan_joindate"].ToString());
				}
				if(ds.Tables[0].Rows[0]["power"].ToString()!="")
				{
					model.power=long.Parse(ds.Tables[0].Rows[0]["power"].ToString());
				}
				if(ds.Tables[0].Rows[0]["mark"].ToString()!="")
				{
					model.mark=long.Parse(ds.Tables[0].Rows[0]["mark"].ToString());
				}
				if(ds.Tables[0].Rows[0]["pk_attack"].ToString()!="")
				{
					model.pk_attack=long.Parse(ds.Tables[0].Rows[0]["pk_attack"].ToString());
				}
				if(ds.Tables[0].Rows[0]["pk_attacked"].ToString()!="")
				{
					model.pk_attacked=long.Parse(ds.Tables[0].Rows[0]["pk_attacked"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString()!="")
				{
					model.HangBiaoShi=long.Parse(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString());
				}

				// Text fields are copied without a NULL check; a NULL column becomes an empty
				// string.
				model.clan_name=ds.Tables[0].Rows[0]["clan_name"].ToString();

				if(ds.Tables[0].Rows[0]["clan_memberCount"].ToString()!="")
				{
					model.clan_memberCount=long.Parse(ds.Tables[0].Rows[0]["clan_memberCount"].ToString());
				}
				if(ds.Tables[0].Rows[0]["clan_maxMemberCount"].ToString()!="")
				{
					model.clan_maxMemberCount=long.Parse(ds.Tables[0].Rows[0]["clan_maxMemberCount"].ToString());
				}
				model.nickname=ds.Tables[0].Rows[0]["nickname"].ToString();

				model.idname=ds.Tables[0].Rows[0]["idname"].ToString();
				return model;
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Counts the table rows that match strWhere. An empty or whitespace strWhere counts every
		/// row, and a null strWhere throws on Trim.
		/// </summary>
		public int GetListCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(*)");
			strSql.Append(" FROM wap_clan_user ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The scalar is parsed from its text: a count of 42 becomes "42" and then 42.
			return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr,CommandType.Text,strSql.ToString()).ToString());
		}
		/// <summary>
		/// Returns the table columns of every row that matches strWhere, or of all rows when
		/// strWhere is blank. No order is applied.
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,siteid,userid,ismaster,clan_id,clan_joindate,power,mark,pk_attack,pk_attacked,HangBiaoShi ");
			strSql.Append(" FROM wap_clan_user ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString());
		}

		/// <summary>
		/// A Top of zero or less drops the TOP clause, so every matching row comes back. For
		/// example, Top=5, strWhere="clan_id=3" and filedOrder="id desc" build "select top 5 ...
		/// FROM wap_clan_user where clan_id=3 order by id desc".
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" id,siteid,userid,ismaster,clan_id,clan_joindate,power,mark,pk_attack,pk_attacked,HangBiaoShi ");
			strSql.Append(" FROM wap_clan_user ");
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
			parameters[0].Value = "wap_clan_user";
			parameters[1].Value = "hangbiaoshi";
			parameters[2].Value = PageSize;
			parameters[3].Value = PageIndex;
			parameters[4].Value = 0;
			parameters[5].Value = OrderType;
			parameters[6].Value = strWhere;	
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}


        /// <summary>
        /// 分页获取数据
        /// </summary>
        public DataSet GetList(int PageSize,int PageIndex,string strWhere,string ShowFldName,string OrderfldName,int TotalCount,int OrderType)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("exec UP_GetRecordByPageOrder @tblName,@fldName,@OrderfldName,@StatfldName,@TotalCount,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
			SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar),
					new SqlParameter("@OrderfldName", SqlDbType.VarChar),
					new SqlParameter("@StatfldName", SqlDbType.VarChar),
					new SqlParameter("@TotalCount",SqlDbType.Int),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar)};
			parameters[0].Value = "wap_clan_user";
			parameters[1].Value = ShowFldName;
			parameters[2].Value = OrderfldName;
			parameters[3].Value = "";
			parameters[4].Value = TotalCount;
			parameters[5].Value = PageSize;
			parameters[6].Value = PageIndex;
			parameters[7].Value = 0;
			parameters[8].Value = OrderType;
			parameters[9].Value = strWhere;	
            return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
        }

		#endregion  BasicMethod
		#region  ExtensionMethod
        /// <summary>
        /// 取对象列表 ，System.Collections.Generic.List
        /// </summary>
        /// <param name="strWhere"></param>
        public System.Collections.Generic.List<BralaRia.ClassManager.Model.wap_clan_user_Model> GetListVo(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            System.Collections.Generic.List<BralaRia.ClassManager.Model.wap_clan_user_Model> Listret = new System.Collections.Generic.List<BralaRia.ClassManager.Model.wap_clan_user_Model>();
            strSql.Append("select * from wap_clan_user_view where ");
            strSql.Append(strWhere);
            SqlParameter[] parameters = {
			};
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0) return null;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                BralaRia.ClassManager.Model.wap_clan_user_Model model = new BralaRia.ClassManager.Model.wap_clan_user_Model();
                if (dr["id"].ToString() != "")
                {
                    model.id =long.Parse(dr["id"].ToString());
                }
                if (dr["siteid"].ToString() != "")
                {
                    model.siteid =long.Parse(dr["siteid"].ToString());
                }
                if (dr["userid"].ToString() != "")
                {
                    model.userid =long.Parse(dr["userid"].ToString());
                }
                if(dr["ismaster"].ToString()!="")
                {
                    // bool.Parse accepts only the text true or false in any case, which is what a
                    // bit column gives through ToString. Unlike GetModel, text such as "1" is not
                    // accepted here and throws.
                    model.ismaster = bool.Parse( dr["ismaster"].ToString() );
                }
                if (dr["clan_id"].ToString() != "")
                {
                    model.clan_id =long.Parse(dr["clan_id"].ToString());
                }
                if (dr["clan_joindate"].ToString() != "")
                {
                    model.clan_joindate = DateTime.Parse( dr["clan_joindate"].ToString() );
                }
                if (dr["power"].ToString() != "")
                {
                    model.power =long.Parse(dr["power"].ToString());
                }
                if (dr["mark"].ToString() != "")
                {
                    model.mark =long.Parse(dr["mark"].ToString());
                }
                if (dr["pk_attack"].ToString() != "")
                {
                    model.pk_attack =long.Parse(dr["pk_attack"].ToString());
                }
                if (dr["pk_attacked"].ToString() != "")
                {
                    model.pk_attacked =long.Parse(dr["pk_attacked"].ToString());
                }

                model.clan_name =dr["clan_name"].ToString();
                if (dr["clan_memberCount"].ToString() != "")
                {
                    model.clan_memberCount =long.Parse(dr["clan_memberCount"].ToString());
                }
                if (dr["clan_maxMemberCount"].ToString() != "")
                {
                    model.clan_maxMemberCount =long.Parse(dr["clan_maxMemberCount"].ToString());
                }
                model.nickname =dr["nickname"].ToString();
                model.idname =dr["idname"].ToString();
                if (dr["HangBiaoShi"].ToString() != "")
                {
                    model.HangBiaoShi =long.Parse(dr["HangBiaoShi"].ToString());
                }
                Listret.Add(model);
            }
            return Listret;
        }

        /// <summary>
        /// 分页获取对象列表，System.Collections.Generic.List
        /// </summary>
        /// <param name="strWhere"></param>
        public System.Collections.Generic.List<BralaRia.ClassManager.Model.wap_clan_user_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            StringBuilder strSql = new StringBuilder();
            System.Collections.Generic.List<BralaRia.ClassManager.Model.wap_clan_user_Model> Listret=new System.Collections.Generic.List<BralaRia.ClassManager.Model.wap_clan_user_Model>();
            strSql.Append("exec UP_GetRecordByPageOrder @tblName,@fldName,@OrderfldName,@StatfldName,@TotalCount,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
            SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar),
					new SqlParameter("@OrderfldName", SqlDbType.VarChar),
					new SqlParameter("@StatfldName", SqlDbType.VarChar),
					new SqlParameter("@TotalCount",SqlDbType.Int),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar)};
            parameters[0].Value = "wap_clan_user_view";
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
            // An empty page returns null rather than an empty list, as the unpaged overload does.
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0) return null;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                BralaRia.ClassManager.Model.wap_clan_user_Model model = new BralaRia.ClassManager.Model.wap_clan_user_Model();
                if (dr["id"].ToString() != "")
                {
                    model.id =long.Parse(dr["id"].ToString());
                }
                if (dr["siteid"].ToString() != "")
                {
                    model.siteid =long.Parse(dr["siteid"].ToString());
                }
                if (dr["userid"].ToString() != "")
                {
                    model.userid =long.Parse(dr["userid"].ToString());
                }
                if(dr["ismaster"].ToString()!="")
                {
                    model.ismaster = bool.Parse( dr["ismaster"].ToString() );
                }
                if (dr["clan_id"].ToString() != "")
                {
                    model.clan_id =long.Parse(dr["clan_id"].ToString());
                }
                if (dr["clan_joindate"].ToString() != "")
                {
                    model.clan_joindate = DateTime.Parse( dr["clan_joindate"].ToString() );
                }
                if (dr["power"].ToString() != "")
                {
                    model.power =long.Parse(dr["power"].ToString());
                }
                if (dr["mark"].ToString() != "")
                {
                    model.mark =long.Parse(dr["mark"].ToString());
                }
                if (dr["pk_attack"].ToString() != "")
                {
                    model.pk_attack =long.Parse(dr["pk_attack"].ToString());
                }
                if (dr["pk_attacked"].ToString() != "")
                {
                    model.pk_attacked =long.Parse(dr["pk_attacked"].ToString());
                }

                model.clan_name =dr["clan_name"].ToString();
                if (dr["clan_memberCount"].ToString() != "")
                {
                    model.clan_memberCount =long.Parse(dr["clan_memberCount"].ToString());
                }
                if (dr["clan_maxMemberCount"].ToString() != "")
                {
                    model.clan_maxMemberCount =long.Parse(dr["clan_maxMemberCount"].ToString());
                }
                model.nickname =dr["nickname"].ToString();
                model.idname =dr["idname"].ToString();
                if (dr["HangBiaoShi"].ToString() != "")
                {
                    model.HangBiaoShi =long.Parse(dr["HangBiaoShi"].ToString());
                }
                Listret.Add(model);
            }
            return Listret;
        }
		#endregion  ExtensionMethod
	}
}
