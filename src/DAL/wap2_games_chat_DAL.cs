/*
 * Reads and writes rows of the wap2_games_chat table through DbHelperSQL, using a connection
 * string resolved once from the instance name given to the constructor. Add, Update, Delete and
 * GetModel bind every value as a typed SqlParameter. GetListCount and the first two GetList
 * overloads instead append caller-supplied where and order by text directly to the SQL. The paged
 * overloads and GetListVo pass paging to the UP_GetRecordByPage and UP_GetRecordByPageOrder stored
 * procedures. GetModel and GetListVo turn result rows into wap2_games_chat_Model objects and leave
 * a field at its default when its column is NULL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using BralaRia.ClassManager.ExUtility;
using BralaRia.ClassManager.Model;
namespace BralaRia.ClassManager.DAL
{
	/// <summary>
	/// 数据访问类:wap2_games_chat
	/// </summary>
	public class wap2_games_chat_DAL
	{
	     /// <summary>
	     /// The constructor, the only one in the class, always overwrites this value, so this
	     /// default never reaches a query.
	     /// </summary>
	     string _InstanceName = "kelinkWAP_Check";
         /// <summary>
         /// Resolved once in the constructor from the instance name, and every query in the class
         /// connects with this string.
         /// </summary>
         string _ConnStr = "";
         public wap2_games_chat_DAL(string InstanceName)
        {
            _InstanceName = InstanceName;
            _ConnStr = PubConstant.GetConnectionString(_InstanceName);
        }

		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BralaRia.ClassManager.Model.wap2_games_chat_Model model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into wap2_games_chat(");
			strSql.Append("siteid,gameEn,gameCn,userid,nickName,content,addtime,ischeck,HangBiaoShi)");
			strSql.Append(" values (");
			strSql.Append("@siteid,@gameEn,@gameCn,@userid,@nickName,@content,@addtime,@ischeck,@HangBiaoShi)");
			// The trailing select runs in the same batch as the insert, so ExecuteScalar returns
			// the identity value that the insert generated, and that value becomes the method's
			// result.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@gameEn", SqlDbType.NVarChar),
					new SqlParameter("@gameCn", SqlDbType.NVarChar),
					new SqlParameter("@userid", SqlDbType.BigInt),
					new SqlParameter("@nickName", SqlDbType.NVarChar),
					new SqlParameter("@content", SqlDbType.NVarChar),
					new SqlParameter("@addtime", SqlDbType.DateTime),
					new SqlParameter("@ischeck", SqlDbType.Int),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			// Values are set by array position, so this order must match the parameter array
			// above; id is not supplied here because the new id comes back through @@IDENTITY.
			parameters[0].Value = model.siteid;
			parameters[1].Value = model.gameEn;
			parameters[2].Value = model.gameCn;
			parameters[3].Value = model.userid;
			parameters[4].Value = model.nickName;
			parameters[5].Value = model.content;
			parameters[6].Value = model.addtime;
			parameters[7].Value = model.ischeck;
			parameters[8].Value = model.HangBiaoShi;

			object obj= DbHelperSQL.ExecuteScalar(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			// When the scalar comes back null the method returns 1 instead of a new id.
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
		public void Update(BralaRia.ClassManager.Model.wap2_games_chat_Model model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update wap2_games_chat set ");
			strSql.Append("siteid=@siteid,");
			strSql.Append("gameEn=@gameEn,");
			strSql.Append("gameCn=@gameCn,");
			strSql.Append("userid=@userid,");
			strSql.Append("nickName=@nickName,");
			strSql.Append("content=@content,");
			strSql.Append("addtime=@addtime,");
			strSql.Append("ischeck=@ischeck,");
			strSql.Append("HangBiaoShi=@HangBiaoShi");
			// Every column except id is overwritten, so the model must be fully populated, because
			// any field left at its default is written as that default; an id that matches no row
			// changes nothing and raises no error.
			strSql.Append(" where id=@id  ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt),
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@gameEn", SqlDbType.NVarChar),
					new SqlParameter("@gameCn", SqlDbType.NVarChar),
					new SqlParameter("@userid", SqlDbType.BigInt),
					new SqlParameter("@nickName", SqlDbType.NVarChar),
					new SqlParameter("@content", SqlDbType.NVarChar),
					new SqlParameter("@addtime", SqlDbType.DateTime),
					new SqlParameter("@ischeck", SqlDbType.Int),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			// Index 0 holds the id for the where clause, so each other value sits one position
			// later than it does in Add.
			parameters[0].Value = model.id;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.gameEn;
			parameters[3].Value = model.gameCn;
			parameters[4].Value = model.userid;
			parameters[5].Value = model.nickName;
			parameters[6].Value = model.content;
			parameters[7].Value = model.addtime;
			parameters[8].Value = model.ischeck;
			parameters[9].Value = model.HangBiaoShi;

			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(long id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap2_games_chat ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
			parameters[0].Value = id;

			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text, strSql.ToString(),parameters);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap2_games_chat_Model GetModel(long id)
		{
			
			StringBuilder strSql=new StringBuilder();
			// top 1 keeps at most one row, and an id that matches no row gives an empty table and
			// a null result.
			strSql.Append("select  top 1 id,siteid,gameEn,gameCn,userid,nickName,content,addtime,ischeck,HangBiaoShi from wap2_games_chat ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
			parameters[0].Value = id;

			BralaRia.ClassManager.Model.wap2_games_chat_Model model=new BralaRia.ClassManager.Model.wap2_games_chat_Model();
			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database NULL turns into an empty string through ToString, so each numeric or
				// date column is parsed only when its text is non-empty; otherwise the field keeps
				// the model's default.
				if(ds.Tables[0].Rows[0]["id"].ToString()!="")
				{
					model.id=long.Parse(ds.Tables[0].Rows[0]["id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["siteid"].ToString()!="")
				{
					model.siteid=long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
				}
				model.gameEn=ds.Tables[0].Rows[0]["gameEn"].ToString();
				model.gameCn=ds.Tables[0].Rows[0]["gameCn"].ToString();
				if(ds.Tables[0].Rows[0]["userid"].ToString()!="")
				{
					model.userid=long.Parse(ds.Tables[0].Rows[0]["userid"].ToString());
				}
				model.nickName=ds.Tables[0].Rows[0]["nickName"].ToString();
				model.content=ds.Tables[0].Rows[0]["content"].ToString();
				if(ds.Tables[0].Rows[0]["addtime"].ToString()!="")
				{
					// DateTime.Parse reads the text that ToString produced under the current
					// culture, so the round trip relies on the thread culture being the same for
					// both calls.
					model.addtime=DateTime.Parse(ds.Tables[0].Rows[0]["addtime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ischeck"].ToString()!="")
				{
					model.ischeck=long.Parse(ds.Tables[0].Rows[0]["ischeck"].ToString());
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
		/// 获得数据总行数
		/// </summary>
		public int GetListCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(*)");
			strSql.Append(" FROM wap2_games_chat ");
			// strWhere is SQL text appended after where, and an empty or whitespace string means
			// no filter; a null strWhere throws on Trim, so callers pass an empty string instead.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            // count(*) always returns exactly one row, so the scalar is never null and its text
            // parses as an int.
            return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString()).ToString());
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,siteid,gameEn,gameCn,userid,nickName,content,addtime,ischeck,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_chat ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less leaves out the top clause and returns every matching row; for
			// example, Top 10 with strWhere "siteid=1" and filedOrder "id desc" builds select top
			// 10 ... where siteid=1 order by id desc.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" id,siteid,gameEn,gameCn,userid,nickName,content,addtime,ischeck,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_chat ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			if(filedOrder.Trim()!="")
			{
				strSql.Append(" order by " + filedOrder);
			}
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text, strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(int PageSize,int PageIndex,int OrderType,string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// The stored procedure does the paging, and this method only fills its arguments and
			// returns whatever result sets it produces.
			strSql.Append("exec UP_GetRecordByPage @tblName,@fldName,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
			SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar)};
			parameters[0].Value = "wap2_games_chat";
			// The key field is fixed to hangbiaoshi and IsReCount is fixed to 0; OrderType goes
			// out as a Bit, so only the difference between zero and nonzero reaches the procedure.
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
            // Calls the same procedure as GetListVo with columns and an ordering field chosen by
            // the caller; StatfldName is sent empty, IsReCount is sent as 0 and TotalCount is
            // passed through unchanged.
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
            parameters[0].Value = "wap2_games_chat";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
            parameters[3].Value = "";
            parameters[4].Value = TotalCount;
            parameters[5].Value = PageSize;
            parameters[6].Value = PageIndex;
            parameters[7].Value =0;
            parameters[8].Value = OrderType;
            parameters[9].Value = strWhere;
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }

		#endregion  BasicMethod

        /// <summary>
        /// 封装后的对象的一个分页方法
        /// </summary>
        /// <param name="PageSize">分页大小</param>
        /// <param name="PageIndex">页码</param>
        /// <param name="strWhere">条件</param>
        /// <param name="ShowFldName">查询字段</param>
        /// <param name="OrderfldName">排序字段</param>
        /// <param name="TotalCount">记录总数</param>
        /// <param name="OrderType">排序方式(0升序,1降序)</param>
        /// <returns>model的list</returns>
        public List<wap2_games_chat_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            StringBuilder strSql = new StringBuilder();
            List<wap2_games_chat_Model> list = new List<wap2_games_chat_Model>();

            // Builds the same procedure call as the seven-argument GetList overload, and differs
            // only in mapping the rows into models.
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
            parameters[0].Value = "wap2_games_chat";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
            parameters[3].Value = "";
            parameters[4].Value = TotalCount;
            parameters[5].Value = PageSize;
            parameters[6].Value = PageIndex;
            parameters[7].Value = 0;
            parameters[8].Value = OrderType;
            parameters[9].Value = strWhere;

            // When the procedure returns no table or no rows, the method returns null rather than
            // an empty list, so callers must check for null before iterating.
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // 判断 ds 是否有数据
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                return null;

            // Each row is read by column name, so ShowFldName must include all ten columns read
            // below, or the DataRow indexer throws ArgumentException.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                wap2_games_chat_Model model = new wap2_games_chat_Model();
                if (row["id"].ToString() != "")
                {
                    model.id = long.Parse(row["id"].ToString());
                }
                if (row["siteid"].ToString() != "")
                {
                    model.siteid = long.Parse(row["siteid"].ToString());
                }
                model.gameEn = row["gameEn"].ToString();
                model.gameCn = row["gameCn"].ToString();
                if (row["userid"].ToString() != "")
                {
                    model.userid = long.Parse(row["userid"].ToString());
                }
                model.nickName = row["nickName"].ToString();
                // Only this list path replaces ASCII square brackets in content with full-width ［
                // and ］, so "[hi]" becomes "［hi］"; GetModel returns content unchanged.
                model.content = row["content"].ToString().Replace("[", "［").Replace("]", "］");
                if (row["addtime"].ToString() != "")
                {
                    model.addtime = DateTime.Parse(row["addtime"].ToString());
                }
                if (row["ischeck"].ToString() != "")
                {
                    model.ischeck = long.Parse(row["ischeck"].ToString());
                }
                if (row["HangBiaoShi"].ToString() != "")
                {
                    model.HangBiaoShi = long.Parse(row["HangBiaoShi"].ToString());
                }
                list.Add(model);
            }
            return list;
        }
	}
}
