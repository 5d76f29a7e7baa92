/*
 * Reads and writes rows of the wap2_games_quankunUser table on SQL Server through DbHelperSQL,
 * using a connection string resolved once from the constructor's instance name. Insert, update,
 * delete and lookup by id send their values as typed SqlParameters. The filter, ordering and
 * condition strings of the list, count and GetModel(string) methods are instead spliced into the
 * SQL text as given. Paged reads call the UP_GetRecordByPage and UP_GetRecordByPageOrder stored
 * procedures with the table name fixed. Row-to-model mapping is repeated in each GetModel and in
 * GetListVo: NULL numeric columns keep the model's default, NULL text becomes an empty string, and
 * an empty result gives null.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using BralaRia.ClassManager.ExUtility;


namespace BralaRia.ClassManager.DAL
{
    public class wap2_games_quankunUser_DAL
    {		
		/// <summary>
		/// The constructor always replaces this initial value, and it is the only place the field
		/// is set.
		/// </summary>
		private string _InstanceName = "ralnedexWAP_Check";
		/// <summary>
		/// Connection string passed to every DbHelperSQL call; set once in the constructor and not
		/// changed afterward.
		/// </summary>
		private string _ConnStr = "";

        /// <summary>
        /// 初始化Component
        /// </summary>
        public wap2_games_quankunUser_DAL(string InstanceName)
        {						
			_InstanceName= InstanceName;
			// Looks the connection string up once from the instance name, so one object always
			// uses the same connection.
			_ConnStr     = PubConstant.GetConnectionString(_InstanceName);
        }
		
        /// <summary>
        /// 增加一条新数据
        /// </summary>
        public int Add(BralaRia.ClassManager.Model.wap2_games_quankunUser_Model model)
        {
			// Builds one batch: the INSERT followed by select @@IDENTITY, so a single
			// ExecuteScalar both inserts the row and returns the identity the database assigned.
			// id is left out of the column list for that reason.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into wap2_games_quankunUser(");
			strSql.Append("siteid,userid,nickname,periodID,types,typesName,myMoney,getMoney,state,HangBiaoShi)");
			strSql.Append(" values (");
			strSql.Append("@siteid,@userid,@nickname,@periodID,@types,@typesName,@myMoney,@getMoney,@state,@HangBiaoShi)");
			strSql.Append(";select @@IDENTITY");
			// Array order must match the index assignments below, with index 0 as @siteid through
			// index 9 as @HangBiaoShi. Adding a column means changing the SQL text, this array and
			// the assignments together.
			SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@userid", SqlDbType.BigInt),
					new SqlParameter("@nickname", SqlDbType.NVarChar,50),
					new SqlParameter("@periodID", SqlDbType.BigInt),
					new SqlParameter("@types", SqlDbType.Int),
					new SqlParameter("@typesName", SqlDbType.NVarChar,100),
					new SqlParameter("@myMoney", SqlDbType.BigInt),
					new SqlParameter("@getMoney", SqlDbType.BigInt),
					new SqlParameter("@state", SqlDbType.Int),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			parameters[0].Value = model.siteid;
			parameters[1].Value = model.userid;
			parameters[2].Value = model.nickname;
			parameters[3].Value = model.periodID;
			parameters[4].Value = model.types;
			parameters[5].Value = model.typesName;
			parameters[6].Value = model.myMoney;
			parameters[7].Value = model.getMoney;
			parameters[8].Value = model.state;
			parameters[9].Value = model.HangBiaoShi;

			object obj = DbHelperSQL.ExecuteScalar(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			// When the batch yields no scalar, 1 is returned in place of an id.
			if (obj == null)
			{
				return 1;
			}
			else
			{
				// @@IDENTITY comes back as a numeric value. Convert.ToInt32 turns it into the new
				// id and throws OverflowException once the id exceeds 2,147,483,647.
				return Convert.ToInt32(obj);
			}
        }


        /// <summary>
        /// 更新一条记录
        /// </summary>
        public void Update(BralaRia.ClassManager.Model.wap2_games_quankunUser_Model model)
        {
			// Overwrites every data column of the row whose id equals model.id, so the model must
			// be fully populated: a field left at its default is written as that default. The
			// affected-row count is not checked, so an id with no row changes nothing, silently.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update wap2_games_quankunUser set ");
			strSql.Append("siteid=@siteid,");
			strSql.Append("userid=@userid,");
			strSql.Append("nickname=@nickname,");
			strSql.Append("periodID=@periodID,");
			strSql.Append("types=@types,");
			strSql.Append("typesName=@typesName,");
			strSql.Append("myMoney=@myMoney,");
			strSql.Append("getMoney=@getMoney,");
			strSql.Append("state=@state,");
			strSql.Append("HangBiaoShi=@HangBiaoShi");
			strSql.Append(" where id=@id  ");
			// Here @id comes first, so every other parameter sits one index later than in Add:
			// @siteid is 1 and @HangBiaoShi is 10.
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt),
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@userid", SqlDbType.BigInt),
					new SqlParameter("@nickname", SqlDbType.NVarChar,50),
					new SqlParameter("@periodID", SqlDbType.BigInt),
					new SqlParameter("@types", SqlDbType.Int),
					new SqlParameter("@typesName", SqlDbType.NVarChar,100),
					new SqlParameter("@myMoney", SqlDbType.BigInt),
					new SqlParameter("@getMoney", SqlDbType.BigInt),
					new SqlParameter("@state", SqlDbType.Int),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			parameters[0].Value = model.id;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.userid;
			parameters[3].Value = model.nickname;
			parameters[4].Value = model.periodID;
			parameters[5].Value = model.types;
			parameters[6].Value = model.typesName;
			parameters[7].Value = model.myMoney;
			parameters[8].Value = model.getMoney;
			parameters[9].Value = model.state;
			parameters[10].Value = model.HangBiaoShi;

            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }

		
		 /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(long id)
        {
			
			// Removes the row with the given id; an id matching no row deletes nothing and is not
			// reported.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap2_games_quankunUser ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
			parameters[0].Value = id;

            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text,strSql.ToString(),parameters);
        }
		
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_quankunUser_Model GetModel(long id)
        {
			StringBuilder strSql=new StringBuilder();
			// top 1 with a filter on id gives at most one row. The column list must contain every
			// name read below, or the DataRow indexer throws.
			strSql.Append("select  top 1 id,siteid,userid,nickname,periodID,types,typesName,myMoney,getMoney,state,HangBiaoShi from wap2_games_quankunUser ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
			parameters[0].Value = id;

			// The model is created before the query but returned only when a row exists; otherwise
			// the method returns null.
			BralaRia.ClassManager.Model.wap2_games_quankunUser_Model model=new BralaRia.ClassManager.Model.wap2_games_quankunUser_Model();
			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// A NULL column reads as DBNull, whose ToString() is an empty string. This test
				// therefore skips NULLs and keeps the model's default, while any non-empty text
				// must parse as a long.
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
					// Text columns skip the emptiness test, so a NULL nickname becomes an empty
					// string rather than null.
					model.nickname=ds.Tables[0].Rows[0]["nickname"].ToString();
				if(ds.Tables[0].Rows[0]["periodID"].ToString()!="")
				{
					model.periodID=long.Parse(ds.Tables[0].Rows[0]["periodID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["types"].ToString()!="")
				{
					// types is written through an Int parameter but read back with long.Parse; the
					// text of an int value always fits a long.
					model.types=long.Parse(ds.Tables[0].Rows[0]["types"].ToString());
				}
					model.typesName=ds.Tables[0].Rows[0]["typesName"].ToString();
				if(ds.Tables[0].Rows[0]["myMoney"].ToString()!="")
				{
					model.myMoney=long.Parse(ds.Tables[0].Rows[0]["myMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["getMoney"].ToString()!="")
				{
					model.getMoney=long.Parse(ds.Tables[0].Rows[0]["getMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["state"].ToString()!="")
				{
					model.state=long.Parse(ds.Tables[0].Rows[0]["state"].ToString());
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
        /// 得到一个对象实体
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_quankunUser_Model GetModel(string sql)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 id,siteid,userid,nickname,periodID,types,typesName,myMoney,getMoney,state,HangBiaoShi from wap2_games_quankunUser ");
			// The caller's condition goes straight after 'where' with no check, so it must be a
			// non-empty SQL boolean expression; an empty string leaves 'where ' dangling and the
			// query fails. When several rows match, top 1 without order by takes whichever row the
			// server returns first.
			strSql.Append(" where "+ sql);
			// An empty parameter array is passed because the condition carries its values inline.
			SqlParameter[] parameters = new SqlParameter[0];

			BralaRia.ClassManager.Model.wap2_games_quankunUser_Model model = new BralaRia.ClassManager.Model.wap2_games_quankunUser_Model();
			DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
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
					model.nickname=ds.Tables[0].Rows[0]["nickname"].ToString();
				if (ds.Tables[0].Rows[0]["periodID"].ToString() != "")
				{
					model.periodID = long.Parse(ds.Tables[0].Rows[0]["periodID"].ToString());
				}
				if (ds.Tables[0].Rows[0]["types"].ToString() != "")
				{
					model.types = long.Parse(ds.Tables[0].Rows[0]["types"].ToString());
				}
					model.typesName=ds.Tables[0].Rows[0]["typesName"].ToString();
				if (ds.Tables[0].Rows[0]["myMoney"].ToString() != "")
				{
					model.myMoney = long.Parse(ds.Tables[0].Rows[0]["myMoney"].ToString());
				}
				if (ds.Tables[0].Rows[0]["getMoney"].ToString() != "")
				{
					model.getMoney = long.Parse(ds.Tables[0].Rows[0]["getMoney"].ToString());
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
        /// 获得数据列表
        /// </summary>
        public int GetListCount(string strWhere)
        {
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(*)");
            strSql.Append(" FROM wap2_games_quankunUser ");
			// An empty or whitespace-only strWhere adds no where clause, so the whole table is
			// counted. A null strWhere throws NullReferenceException at Trim; the same holds in
			// the list methods below.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// count(*) always yields one row, so the scalar is present; its text form is parsed
			// into an int.
			return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr,CommandType.Text,strSql.ToString()).ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,siteid,userid,nickname,periodID,types,typesName,myMoney,getMoney,state,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_quankunUser ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// Returns every matching row, unordered; with no filter that is the whole table.
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString());
        }

		/// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top,string strWhere,string filedOrder)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or below drops the top clause and returns all matches. Top=5 instead
			// gives 'select  top 5 id,...'.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" id,siteid,userid,nickname,periodID,types,typesName,myMoney,getMoney,state,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_quankunUser ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// An empty filedOrder leaves rows in server order; otherwise the text becomes the
			// order by clause, for example 'id desc'.
			if(filedOrder.Trim()!="")
			{
				strSql.Append(" order by " + filedOrder);
			}
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString());
        }

		 /// <summary>
        ///得到分页数据
        /// </summary>
        public DataSet GetList(int PageSize,int PageIndex,int OrderType,string strWhere)
        {
			StringBuilder strSql=new StringBuilder();
			// Paging is delegated to UP_GetRecordByPage, called from a text batch. Its arguments
			// are positional, so their order here must match the procedure's declaration.
			strSql.Append("exec UP_GetRecordByPage @tblName,@fldName,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
			SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar, 255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar,1000),
					};
			// Table and field name are fixed, so callers choose only page size, page index, order
			// type and filter. SqlParameter truncates a filter longer than its 1000-character
			// size.
			parameters[0].Value = "wap2_games_quankunUser";
			parameters[1].Value = "hangbiaoshi";
			parameters[2].Value = PageSize;
			parameters[3].Value = PageIndex;
			parameters[4].Value = 0;
			// @OrderType is a Bit parameter, so 0 is sent as false and any other int as true.
			parameters[5].Value = OrderType;
			parameters[6].Value = strWhere;	
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
        }
		
		/// <summary>
        ///得到分页数据
        /// </summary>
        public DataSet GetList(int PageSize,int PageIndex,string strWhere,string ShowFldName,string OrderfldName,int TotalCount,int OrderType)
        {
			StringBuilder strSql=new StringBuilder();
			// Unlike the four-argument overload, the caller chooses the shown columns and the
			// ordering field and also passes TotalCount to the procedure.
			strSql.Append("exec UP_GetRecordByPageOrder @tblName,@fldName,@OrderfldName,@StatfldName,@TotalCount,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
			SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar, 255),
					new SqlParameter("@OrderfldName", SqlDbType.VarChar, 255),
					new SqlParameter("@StatfldName", SqlDbType.VarChar, 255),
					new SqlParameter("@TotalCount", SqlDbType.Int),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar,1000),
					};
			parameters[0].Value = "wap2_games_quankunUser";
			parameters[1].Value = ShowFldName;
			parameters[2].Value = OrderfldName;
			// StatfldName is always sent empty and IsReCount as 0.
			parameters[3].Value = "";
			parameters[4].Value = TotalCount;
			parameters[5].Value = PageSize;
			parameters[6].Value = PageIndex;
			parameters[7].Value = 0;
			parameters[8].Value = OrderType;
			parameters[9].Value = strWhere;	
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
        }


		/// <summary>
        /// 获得数据列表
        /// </summary>
        public System.Collections.Generic.List<BralaRia.ClassManager.Model.wap2_games_quankunUser_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
                  // Makes the same UP_GetRecordByPageOrder call as the DataSet overload above,
                  // then turns each row of the first result table into a model.
                  StringBuilder strSql=new StringBuilder();
                  System.Collections.Generic.List<BralaRia.ClassManager.Model.wap2_games_quankunUser_Model> list = new System.Collections.Generic.List < BralaRia.ClassManager.Model.wap2_games_quankunUser_Model> ();
			strSql.Append("exec UP_GetRecordByPageOrder @tblName,@fldName,@OrderfldName,@StatfldName,@TotalCount,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
			SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar, 255),
					new SqlParameter("@OrderfldName", SqlDbType.VarChar, 255),
					new SqlParameter("@StatfldName", SqlDbType.VarChar, 255),
					new SqlParameter("@TotalCount", SqlDbType.Int),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar,1000)			};
			parameters[0].Value = "wap2_games_quankunUser";
			parameters[1].Value = ShowFldName;
			parameters[2].Value = OrderfldName;
			parameters[3].Value = "";
			parameters[4].Value = TotalCount;
			parameters[5].Value = PageSize;
			parameters[6].Value = PageIndex;
			parameters[7].Value = 0;
			parameters[8].Value = OrderType;
			parameters[9].Value = strWhere;
			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
			// No dataset, no table or zero rows all return null rather than an empty list, so
			// callers must check for null before iterating.
			if(ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				// Each row builds a fresh model under the same NULL rules as GetModel. Every
				// column named below must be present, so ShowFldName has to include all of them or
				// the DataRow indexer throws.
				foreach(DataRow dr in ds.Tables[0].Rows)
				{
				    BralaRia.ClassManager.Model.wap2_games_quankunUser_Model vo=  new BralaRia.ClassManager.Model.wap2_games_quankunUser_Model();
				if(dr["id"].ToString() != "")
				{
					vo.id=long.Parse(dr["id"].ToString());
				}
				if(dr["siteid"].ToString() != "")
				{
					vo.siteid=long.Parse(dr["siteid"].ToString());
				}
				if(dr["userid"].ToString() != "")
				{
					vo.userid=long.Parse(dr["userid"].ToString());
				}
					vo.nickname=dr["nickname"].ToString();
				if(dr["periodID"].ToString() != "")
				{
					vo.periodID=long.Parse(dr["periodID"].ToString());
				}
				if(dr["types"].ToString() != "")
				{
					vo.types=long.Parse(dr["types"].ToString());
				}
					vo.typesName=dr["typesName"].ToString();
				if(dr["myMoney"].ToString() != "")
				{
					vo.myMoney=long.Parse(dr["myMoney"].ToString());
				}
				if(dr["getMoney"].ToString() != "")
				{
					vo.getMoney=long.Parse(dr["getMoney"].ToString());
				}
				if(dr["state"].ToString() != "")
				{
					vo.state=long.Parse(dr["state"].ToString());
				}
				if(dr["HangBiaoShi"].ToString() != "")
				{
					vo.HangBiaoShi=long.Parse(dr["HangBiaoShi"].ToString());
				}
				    list.Add(vo);
				}
   				// List order is the order in which the procedure returned the rows.
   				return list;
			}else{
                return null;
			}
        }
		  
		/// <summary>
        /// 获得金额合计
        /// </summary>
        public long GetListCount_Money(string strWhere)
        {
			// Stays 0 when nothing matches: SUM over no rows yields NULL, which reads as an empty
			// string and skips the parse.
			long money = 0;
			StringBuilder strSql=new StringBuilder();
            // The sum is aliased as id, so it is read below through the 'id' column name.
            strSql.Append("select sum(mymoney) as id");
            strSql.Append(" FROM wap2_games_quankunuser ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString());
			// An aggregate without group by returns one row, so the loop body runs once.
			if(ds!= null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				foreach(DataRow dr in ds.Tables[0].Rows)
				{
				if(dr["id"].ToString()!="")
				{
					// For example, matching rows with myMoney 100 and 250 sum to 350, which is
					// parsed into money.
					money  = long.Parse(dr["id"].ToString());
				}
				}
   				return  money;
			}else{
                // Reached only when DbHelperSQL gives no dataset or an empty one; the result
                // equals the empty-sum case.
                return 0;
			}
        }

    }
}
