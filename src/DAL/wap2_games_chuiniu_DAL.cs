/*
 * Reads and writes wap2_games_chuiniu rows in SQL Server and maps them to and from
 * wap2_games_chuiniu_Model. The constructor resolves one connection string from the instance name,
 * and every method runs its own command through DbHelperSQL with it, so an instance holds no other
 * state between calls. Writes and single-row reads bind SqlParameter arrays, while the count and
 * list methods splice the caller's filter and order text into the SQL as is. Paged reads call the
 * UP_GetRecordByPage and UP_GetRecordByPageOrder procedures, and GetModel and GetListVo convert
 * rows into models by the same column rules.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using BralaRia.ClassManager.ExUtility;
using BralaRia.ClassManager.Model;


namespace BralaRia.ClassManager.DAL
{
	/// <summary>
	/// 数据访问类:wap2_games_chuiniu
	/// </summary>
	public class wap2_games_chuiniu_DAL
	{
		/// <summary>
		/// The constructor replaces this default before any method reads it, so every query uses
		/// the name passed in.
		/// </summary>
		private string _InstanceName ="ralnedexWAP_Check";
		private string _ConnStr="";
		public wap2_games_chuiniu_DAL(string InstanceName)
		{
            this._InstanceName = InstanceName;
            // Resolved once here, so later changes to the configured connection are not seen by
            // this instance.
            _ConnStr = PubConstant.GetConnectionString(_InstanceName);
		}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(wap2_games_chuiniu_Model model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into wap2_games_chuiniu(");
			strSql.Append("siteid,userid,nickName,Question,Answer1,Answer2,myMoney,myAnswer,state,winUserid,winNickname,winAnswer,winTime,addtime,HangBiaoShi)");
			strSql.Append(" values (");
			strSql.Append("@siteid,@userid,@nickName,@Question,@Answer1,@Answer2,@myMoney,@myAnswer,@state,@winUserid,@winNickname,@winAnswer,@winTime,@addtime,@HangBiaoShi)");
			// Appending select @@IDENTITY runs it in the same batch, so ExecuteScalar returns the
			// identity value generated for the new row; id itself is not in the column list.
			strSql.Append(";select @@IDENTITY");
			// Parameters bind by name, but the Value assignments below go by array index, so
			// inserting or reordering an entry here means renumbering every assignment after it.
			SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@userid", SqlDbType.BigInt),
					new SqlParameter("@nickName", SqlDbType.NVarChar),
					new SqlParameter("@Question", SqlDbType.NVarChar),
					new SqlParameter("@Answer1", SqlDbType.NVarChar),
					new SqlParameter("@Answer2", SqlDbType.NVarChar),
					new SqlParameter("@myMoney", SqlDbType.BigInt),
					new SqlParameter("@myAnswer", SqlDbType.Int),
					new SqlParameter("@state", SqlDbType.Int),
					new SqlParameter("@winUserid", SqlDbType.BigInt),
					new SqlParameter("@winNickname", SqlDbType.NVarChar),
					new SqlParameter("@winAnswer", SqlDbType.Int),
					new SqlParameter("@winTime", SqlDbType.DateTime),
					new SqlParameter("@addtime", SqlDbType.DateTime),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			parameters[0].Value = model.siteid;
			parameters[1].Value = model.userid;
			// A null string property leaves the parameter with a null Value, which SqlClient
			// reports as a parameter that was not supplied rather than storing NULL.
			parameters[2].Value = model.nickName;
			parameters[3].Value = model.Question;
			parameters[4].Value = model.Answer1;
			parameters[5].Value = model.Answer2;
			parameters[6].Value = model.myMoney;
			parameters[7].Value = model.myAnswer;
			parameters[8].Value = model.state;
			parameters[9].Value = model.winUserid;
			parameters[10].Value = model.winNickname;
			parameters[11].Value = model.winAnswer;
			parameters[12].Value = model.winTime;
			parameters[13].Value = model.addtime;
			parameters[14].Value = model.HangBiaoShi;

			object obj = DbHelperSQL.ExecuteScalar(_ConnStr,CommandType.Text, strSql.ToString(),parameters);
			// A null scalar yields 1 rather than a real id, so callers cannot tell that case from
			// a row whose id is 1.
			if (obj == null)
			{
				return 1;
			}
			else
			{
				// @@IDENTITY comes back as a decimal, so an id above int.MaxValue (2,147,483,647)
				// makes Convert.ToInt32 throw OverflowException even though the row was already
				// inserted.
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(wap2_games_chuiniu_Model model)
		{
			StringBuilder strSql=new StringBuilder();
			// Every column except id is overwritten from the model, so the caller should load the
			// row with GetModel and change only what it needs; otherwise unset model fields
			// overwrite stored values with defaults.
			strSql.Append("update wap2_games_chuiniu set ");
			strSql.Append("siteid=@siteid,");
			strSql.Append("userid=@userid,");
			strSql.Append("nickName=@nickName,");
			strSql.Append("Question=@Question,");
			strSql.Append("Answer1=@Answer1,");
			strSql.Append("Answer2=@Answer2,");
			strSql.Append("myMoney=@myMoney,");
			strSql.Append("myAnswer=@myAnswer,");
			strSql.Append("state=@state,");
			strSql.Append("winUserid=@winUserid,");
			strSql.Append("winNickname=@winNickname,");
			strSql.Append("winAnswer=@winAnswer,");
			strSql.Append("winTime=@winTime,");
			strSql.Append("addtime=@addtime,");
			strSql.Append("HangBiaoShi=@HangBiaoShi");
			strSql.Append(" where id=@id  ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt),
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@userid", SqlDbType.BigInt),
					new SqlParameter("@nickName", SqlDbType.NVarChar),
					new SqlParameter("@Question", SqlDbType.NVarChar),
					new SqlParameter("@Answer1", SqlDbType.NVarChar),
					new SqlParameter("@Answer2", SqlDbType.NVarChar),
					new SqlParameter("@myMoney", SqlDbType.BigInt),
					new SqlParameter("@myAnswer", SqlDbType.Int),
					new SqlParameter("@state", SqlDbType.Int),
					new SqlParameter("@winUserid", SqlDbType.BigInt),
					new SqlParameter("@winNickname", SqlDbType.NVarChar),
					new SqlParameter("@winAnswer", SqlDbType.Int),
					new SqlParameter("@winTime", SqlDbType.DateTime),
					new SqlParameter("@addtime", SqlDbType.DateTime),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			// Here @id is index 0, so each field sits one index higher than in Add; for example,
			// HangBiaoShi is 14 there and 15 here.
			parameters[0].Value = model.id;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.userid;
			parameters[3].Value = model.nickName;
			parameters[4].Value = model.Question;
			parameters[5].Value = model.Answer1;
			parameters[6].Value = model.Answer2;
			parameters[7].Value = model.myMoney;
			parameters[8].Value = model.myAnswer;
			parameters[9].Value = model.state;
			parameters[10].Value = model.winUserid;
			parameters[11].Value = model.winNickname;
			parameters[12].Value = model.winAnswer;
			parameters[13].Value = model.winTime;
			parameters[14].Value = model.addtime;
			parameters[15].Value = model.HangBiaoShi;

			// The affected-row count is discarded, so an id that matches no row makes this a
			// silent no-op.
			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text, strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(long id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap2_games_chuiniu ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
			parameters[0].Value = id;

			// Deleting a missing id affects no rows and raises no error.
			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text, strSql.ToString(),parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap2_games_chuiniu_Model GetModel(long id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 id,siteid,userid,nickName,Question,Answer1,Answer2,myMoney,myAnswer,state,winUserid,winNickname,winAnswer,winTime,addtime,HangBiaoShi from wap2_games_chuiniu ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
			parameters[0].Value = id;

			// Created before the query so the fields can be filled in place; it is returned only
			// when a row exists.
			wap2_games_chuiniu_Model model=new wap2_games_chuiniu_Model();
			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text, strSql.ToString(),parameters);
			// No matching row gives null, so callers must check before using the result.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A NULL column comes back as DBNull, whose ToString() is empty, so the check
				// skips it and the field keeps the value the model was constructed with.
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
				// String columns are copied without a check, so a NULL nickName becomes an empty
				// string rather than null.
				model.nickName=ds.Tables[0].Rows[0]["nickName"].ToString();
				model.Question=ds.Tables[0].Rows[0]["Question"].ToString();
				model.Answer1=ds.Tables[0].Rows[0]["Answer1"].ToString();
				model.Answer2=ds.Tables[0].Rows[0]["Answer2"].ToString();
				if(ds.Tables[0].Rows[0]["myMoney"].ToString()!="")
				{
					model.myMoney=long.Parse(ds.Tables[0].Rows[0]["myMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["myAnswer"].ToString()!="")
				{
					model.myAnswer=long.Parse(ds.Tables[0].Rows[0]["myAnswer"].ToString());
				}
				if(ds.Tables[0].Rows[0]["state"].ToString()!="")
				{
					model.state=long.Parse(ds.Tables[0].Rows[0]["state"].ToString());
				}
				if(ds.Tables[0].Rows[0]["winUserid"].ToString()!="")
				{
					model.winUserid=long.Parse(ds.Tables[0].Rows[0]["winUserid"].ToString());
				}
				model.winNickname=ds.Tables[0].Rows[0]["winNickname"].ToString();
				if(ds.Tables[0].Rows[0]["winAnswer"].ToString()!="")
				{
					model.winAnswer=long.Parse(ds.Tables[0].Rows[0]["winAnswer"].ToString());
				}
				if(ds.Tables[0].Rows[0]["winTime"].ToString()!="")
				{
					// The date travels through a string, so DateTime.Parse reads it with the
					// current culture, the same culture the DataRow value's ToString() used to
					// write it.
					model.winTime=DateTime.Parse(ds.Tables[0].Rows[0]["winTime"].ToString());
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
        /// 获得数据列表总条目数
        /// </summary>
        public int GetListCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*)");
            strSql.Append(" FROM wap2_games_chuiniu ");
            // A blank or whitespace-only strWhere counts every row; otherwise it is appended
            // verbatim after where, so "siteid=3 and state=1" gives select count(*) FROM
            // wap2_games_chuiniu where siteid=3 and state=1. A null strWhere throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // count(*) always returns one row, so ExecuteScalar has a value and int.Parse reads
            // its text.
            return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString()).ToString());
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,siteid,userid,nickName,Question,Answer1,Answer2,myMoney,myAnswer,state,winUserid,winNickname,winAnswer,winTime,addtime,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_chuiniu ");
			// Same filter rule as GetListCount: a blank filter means the whole table, in no set
			// order because no order by is added.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据列表
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less drops the top clause and returns every matching row; for
			// example, Top=5, strWhere "siteid=3" and filedOrder "id desc" build select top 5
			// id,...,HangBiaoShi FROM wap2_games_chuiniu where siteid=3 order by id desc.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" id,siteid,userid,nickName,Question,Answer1,Answer2,myMoney,myAnswer,state,winUserid,winNickname,winAnswer,winTime,addtime,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_chuiniu ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// A blank filedOrder leaves out order by, so the rows picked by top are not in a set
			// order.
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
			// The @ variables in this exec statement are passed to the procedure by position, so
			// this list and the procedure's parameter order must stay aligned.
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
			// Table and field name are fixed, so this overload always sends wap2_games_chuiniu and
			// hangbiaoshi as @tblName and @fldName; only size, page, order type and filter come
			// from the caller.
			parameters[0].Value = "wap2_games_chuiniu";
			parameters[1].Value = "hangbiaoshi";
			parameters[2].Value = PageSize;
			parameters[3].Value = PageIndex;
			parameters[4].Value = 0;
			parameters[5].Value = OrderType;
			parameters[6].Value = strWhere;	
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
        {
            StringBuilder strSql = new StringBuilder();
            // This overload lets the caller choose the shown columns and the order column and
            // passes TotalCount through, while @StatfldName is always empty and @IsReCount always
            // 0.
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
            parameters[0].Value = "wap2_games_chuiniu";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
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
		public List<BralaRia.ClassManager.Model.wap2_games_chuiniu_Model> GetListVo(long PageSize,long PageIndex,string strWhere,string ShowFldName,string OrderfldName,long TotalCount,int OrderType)
		{
			StringBuilder strSql=new StringBuilder();
            List<BralaRia.ClassManager.Model.wap2_games_chuiniu_Model> ls = new List<BralaRia.ClassManager.Model.wap2_games_chuiniu_Model>();
			// Same procedure call and parameter values as the seven-argument GetList; the
			// difference is that the rows are turned into models below.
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
            parameters[0].Value = "wap2_games_chuiniu";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
            parameters[3].Value = "";
            parameters[4].Value = TotalCount;
            parameters[5].Value = PageSize;
            parameters[6].Value = PageIndex;
            parameters[7].Value = 0;
            parameters[8].Value = OrderType;
            parameters[9].Value = strWhere;

			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text, strSql.ToString(),parameters);
			// No table or no rows returns null, not an empty list, so callers must null-check
			// before iterating.
			if(ds!= null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
				// Columns are read by name, so ShowFldName must include all sixteen mapped
				// columns; a missing one makes the DataRow indexer throw ArgumentException.
				foreach (DataRow dr in ds.Tables[0].Rows)
				{
					// A new model for each row, filled by the same NULL and parse rules as
					// GetModel.
					BralaRia.ClassManager.Model.wap2_games_chuiniu_Model model=new BralaRia.ClassManager.Model.wap2_games_chuiniu_Model();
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
					model.nickName=dr["nickName"].ToString();
					model.Question=dr["Question"].ToString();
					model.Answer1=dr["Answer1"].ToString();
					model.Answer2=dr["Answer2"].ToString();
					if(dr["myMoney"].ToString()!="")
					{
						model.myMoney=long.Parse(dr["myMoney"].ToString());
					}
					if(dr["myAnswer"].ToString()!="")
					{
						model.myAnswer=long.Parse(dr["myAnswer"].ToString());
					}
					if(dr["state"].ToString()!="")
					{
						model.state=long.Parse(dr["state"].ToString());
					}
					if(dr["winUserid"].ToString()!="")
					{
						model.winUserid=long.Parse(dr["winUserid"].ToString());
					}
					model.winNickname=dr["winNickname"].ToString();
					if(dr["winAnswer"].ToString()!="")
					{
						model.winAnswer=long.Parse(dr["winAnswer"].ToString());
					}
					if(dr["winTime"].ToString()!="")
					{
						model.winTime=DateTime.Parse(dr["winTime"].ToString());
					}
					if(dr["addtime"].ToString()!="")
					{
						model.addtime=DateTime.Parse(dr["addtime"].ToString());
					}
					if(dr["HangBiaoShi"].ToString()!="")
					{
						model.HangBiaoShi=long.Parse(dr["HangBiaoShi"].ToString());
					}

					// Rows are added in the order the procedure returned them.
					ls.Add(model);
				}
				return ls;
			}
			else
			{
				return null;
			}
		}

		#endregion  BasicMethod
	}
}
