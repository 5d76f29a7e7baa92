/*
 * Reads and writes rows of the wap2_games_shoot SQL Server table through DbHelperSQL, using the
 * connection string that PubConstant resolves for the instance name given to the constructor.
 * Insert, update, delete and lookup by id use typed SqlParameters. The count and plain list
 * methods append caller-written condition and order text after where and order by. Paged reads
 * call the stored procedures UP_GetRecordByPage and UP_GetRecordByPageOrder, and GetListVo copies
 * the first result table into wap2_games_shoot_Model objects. Each row-to-model copy skips numeric
 * and date columns whose text is empty, so a NULL leaves the model's default value, while nickName
 * and winNickname receive an empty string.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using BralaRia.ClassManager.ExUtility;
using BralaRia.ClassManager.Model;
using System.Collections.Generic;

namespace BralaRia.ClassManager.DAL
{
    /// <summary>
    ///数据访问类:wap2_games_shoot_DAL
	/// </summary>
	public class wap2_games_shoot_DAL
	{
		#region 本层用程序全局变量

        string _InstanceName = "kelinkWAP_Check";

        string _ConnStr = "";
		#endregion  Field

        #region 构造函数
        /// <summary>
        /// 初始化连接数据库
        /// <param name="InstanceName">数据库实例名</param>
        /// </summary>
        public wap2_games_shoot_DAL(string InstanceName)
        {
            _InstanceName = InstanceName;
            // Resolves the connection string once per object; every method below opens its
            // connection with _ConnStr.
            _ConnStr = PubConstant.GetConnectionString(_InstanceName);
        }
        #endregion

        #region Method
        /// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add(BralaRia.ClassManager.Model.wap2_games_shoot_Model model)
		{
			StringBuilder strSql=new StringBuilder();
			// id is left out of the column list, so the database supplies it for the new row.
			strSql.Append("insert into wap2_games_shoot(");
			strSql.Append("siteid,userid,nickName,myMoney,myShoot,state,winUserid,winNickname,winShoot,winTime,addtime,HangBiaoShi)");
			strSql.Append(" values (");
			strSql.Append("@siteid,@userid,@nickName,@myMoney,@myShoot,@state,@winUserid,@winNickname,@winShoot,@winTime,@addtime,@HangBiaoShi)");
			// Appending select @@IDENTITY in the same batch makes ExecuteScalar return the last
			// identity value generated in this session, which is the new row's id unless something
			// else in the batch inserted later.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@userid", SqlDbType.BigInt),
					new SqlParameter("@nickName", SqlDbType.NVarChar),
					new SqlParameter("@myMoney", SqlDbType.BigInt),
					new SqlParameter("@myShoot", SqlDbType.Int),
					new SqlParameter("@state", SqlDbType.Int),
					new SqlParameter("@winUserid", SqlDbType.BigInt),
					new SqlParameter("@winNickname", SqlDbType.NVarChar),
					new SqlParameter("@winShoot", SqlDbType.Int),
					new SqlParameter("@winTime", SqlDbType.DateTime),
					new SqlParameter("@addtime", SqlDbType.DateTime),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			// Each index must line up with the position of its SqlParameter in the array above.
			// Reordering one list without the other binds values to the wrong names.
			parameters[0].Value = model.siteid;
			parameters[1].Value = model.userid;
			parameters[2].Value = model.nickName;
			parameters[3].Value = model.myMoney;
			parameters[4].Value = model.myShoot;
			parameters[5].Value = model.state;
			parameters[6].Value = model.winUserid;
			parameters[7].Value = model.winNickname;
			parameters[8].Value = model.winShoot;
			parameters[9].Value = model.winTime;
			parameters[10].Value = model.addtime;
            parameters[11].Value = model.HangBiaoShi;

            // The whole insert plus identity select runs as one command text with the twelve
            // parameters.
            object obj = DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
			// A null scalar is reported as 1, so callers cannot tell it apart from a real id of 1.
			if (obj == null)
			{
				return 1;
			}
			else
			{
				// @@IDENTITY comes back as a decimal, and Convert.ToInt32 turns, for example, 4521
				// into 4521. A value above Int32.MaxValue throws OverflowException.
				return Convert.ToInt32(obj);
			}

		}
/// <summary>
		/// 更新一条数据
		/// </summary>
        public void Update(BralaRia.ClassManager.Model.wap2_games_shoot_Model model)
		{
			StringBuilder strSql=new StringBuilder();
			// Every column except id is overwritten from the model. A model built from scratch
			// replaces stored values with its defaults, so load the row with GetModel before
			// changing a single field.
			strSql.Append("update wap2_games_shoot set ");
			strSql.Append("siteid=@siteid,");
			strSql.Append("userid=@userid,");
			strSql.Append("nickName=@nickName,");
			strSql.Append("myMoney=@myMoney,");
			strSql.Append("myShoot=@myShoot,");
			strSql.Append("state=@state,");
			strSql.Append("winUserid=@winUserid,");
			strSql.Append("winNickname=@winNickname,");
			strSql.Append("winShoot=@winShoot,");
			strSql.Append("winTime=@winTime,");
			strSql.Append("addtime=@addtime,");
			strSql.Append("HangBiaoShi=@HangBiaoShi");
			strSql.Append(" where id=@id  ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt),
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@userid", SqlDbType.BigInt),
					new SqlParameter("@nickName", SqlDbType.NVarChar),
					new SqlParameter("@myMoney", SqlDbType.BigInt),
					new SqlParameter("@myShoot", SqlDbType.Int),
					new SqlParameter("@state", SqlDbType.Int),
					new SqlParameter("@winUserid", SqlDbType.BigInt),
					new SqlParameter("@winNickname", SqlDbType.NVarChar),
					new SqlParameter("@winShoot", SqlDbType.Int),
					new SqlParameter("@winTime", SqlDbType.DateTime),
					new SqlParameter("@addtime", SqlDbType.DateTime),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			// Here @id is first in the array, so every other index is one higher than in Add.
			parameters[0].Value = model.id;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.userid;
			parameters[3].Value = model.nickName;
			parameters[4].Value = model.myMoney;
			parameters[5].Value = model.myShoot;
			parameters[6].Value = model.state;
			parameters[7].Value = model.winUserid;
			parameters[8].Value = model.winNickname;
			parameters[9].Value = model.winShoot;
			parameters[10].Value = model.winTime;
			parameters[11].Value = model.addtime;
            parameters[12].Value = model.HangBiaoShi;

            // The affected-row count is discarded, so an id that matches no row ends silently with
            // nothing changed.
            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public void Delete(Int64 id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap2_games_shoot ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
			parameters[0].Value = id;

			// Deleting an id that does not exist affects zero rows and raises no error.
			DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(),parameters);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap2_games_shoot_Model GetModel(Int64 id)
        {
			StringBuilder strSql=new StringBuilder();
			// Selects the thirteen columns that the mapping below reads by name; removing one from
			// the list makes that row lookup throw.
			strSql.Append("select  top 1 id,siteid,userid,nickName,myMoney,myShoot,state,winUserid,winNickname,winShoot,winTime,addtime,HangBiaoShi from wap2_games_shoot ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
			parameters[0].Value = id;

			BralaRia.ClassManager.Model.wap2_games_shoot_Model model=new BralaRia.ClassManager.Model.wap2_games_shoot_Model();
			// The model created above is only returned if a row is found; otherwise it is dropped
			// and null is returned.
			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// A NULL column gives DBNull, whose ToString() is the empty string, so the check
				// leaves the model's default instead of letting long.Parse fail.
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
				// Text columns are assigned without a check, so a NULL nickName becomes "" rather
				// than null.
				model.nickName=ds.Tables[0].Rows[0]["nickName"].ToString();
				if(ds.Tables[0].Rows[0]["myMoney"].ToString()!="")
				{
					model.myMoney=long.Parse(ds.Tables[0].Rows[0]["myMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["myShoot"].ToString()!="")
				{
					model.myShoot=long.Parse(ds.Tables[0].Rows[0]["myShoot"].ToString());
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
				if(ds.Tables[0].Rows[0]["winShoot"].ToString()!="")
				{
					model.winShoot=long.Parse(ds.Tables[0].Rows[0]["winShoot"].ToString());
				}
				if(ds.Tables[0].Rows[0]["winTime"].ToString()!="")
				{
					// The value goes through ToString() and DateTime.Parse, so both steps use the
					// current culture, and the round trip depends on them agreeing.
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
				// Callers must check for null, since no row matching the id is not an exception.
				return null;
			}
		}
        /// <summary>
        /// 根据条件返回model
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_shoot_Model GetModel(string sql)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 id,siteid,userid,nickName,myMoney,myShoot,state,winUserid,winNickname,winShoot,winTime,addtime,HangBiaoShi from wap2_games_shoot ");
            // The argument is appended directly after where, so it must be a bare condition. For
            // example, "userid=5 and state=0" gives "... from wap2_games_shoot  where userid=5 and
            // state=0". An empty string leaves a bare where, and the statement fails.
            strSql.Append(" where ");
            strSql.Append(sql);
            // No parameters are bound, so any values must already be written into the condition
            // text.
            SqlParameter[] parameters = {	};
            BralaRia.ClassManager.Model.wap2_games_shoot_Model model = new BralaRia.ClassManager.Model.wap2_games_shoot_Model();
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // top 1 is used without order by, so when several rows match, the server chooses which
            // one comes back.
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
                model.nickName = ds.Tables[0].Rows[0]["nickName"].ToString();
                if (ds.Tables[0].Rows[0]["myMoney"].ToString() != "")
                {
                    model.myMoney = long.Parse(ds.Tables[0].Rows[0]["myMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["myShoot"].ToString() != "")
                {
                    model.myShoot = long.Parse(ds.Tables[0].Rows[0]["myShoot"].ToString());
                }
                if (ds.Tables[0].Rows[0]["state"].ToString() != "")
                {
                    model.state = long.Parse(ds.Tables[0].Rows[0]["state"].ToString());
                }
                if (ds.Tables[0].Rows[0]["winUserid"].ToString() != "")
                {
                    model.winUserid = long.Parse(ds.Tables[0].Rows[0]["winUserid"].ToString());
                }
                model.winNickname = ds.Tables[0].Rows[0]["winNickname"].ToString();
                if (ds.Tables[0].Rows[0]["winShoot"].ToString() != "")
                {
                    model.winShoot = long.Parse(ds.Tables[0].Rows[0]["winShoot"].ToString());
                }
                if (ds.Tables[0].Rows[0]["winTime"].ToString() != "")
                {
                    model.winTime = DateTime.Parse(ds.Tables[0].Rows[0]["winTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["addtime"].ToString() != "")
                {
                    model.addtime = DateTime.Parse(ds.Tables[0].Rows[0]["addtime"].ToString());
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
		/// 获得记录总数
		/// </summary>
		public int GetListCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(*)");
			strSql.Append(" FROM wap2_games_shoot ");
			// Whitespace-only text counts as empty and returns the count of the whole table. A
			// null strWhere throws at Trim().
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// For strWhere "siteid=1000" the command becomes "select count(*) FROM
			// wap2_games_shoot  where siteid=1000", and the scalar's text is parsed back to an
			// int.
			return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text,strSql.ToString()).ToString());
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,siteid,userid,nickName,myMoney,myShoot,state,winUserid,winNickname,winShoot,winTime,addtime,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_shoot ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// Returns every matching row at once, without paging or ordering.
			return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text,strSql.ToString());
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// Top of 0 or below adds no top clause, so all matching rows are returned.
			if(Top>0)
			{
				// For Top 10, condition "state=0" and order "id desc", the text is "select  top 10
				// id,... FROM wap2_games_shoot  where state=0 order by id desc".
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" id,siteid,userid,nickName,myMoney,myShoot,state,winUserid,winNickname,winShoot,winTime,addtime,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_shoot ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is required to be non-null like strWhere, because Trim() is called on
			// both.
			if(filedOrder.Trim()!="")
			{
			    strSql.Append(" order by " + filedOrder);
			}
			return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text,strSql.ToString());
		}

		/// <summary>
		/// 获得查询分页数据
		/// </summary>
		public DataSet GetList(int PageSize, int PageIndex, int OrderType, string strWhere)
		{
            //IsReCount 记录总数,遇到数据量大的时候，也是快速返回查询结果的关键
            StringBuilder strSql = new StringBuilder();
			// Parameters are bound by name into the exec text, so the array order only matters for
			// the index assignments below.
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
            // The table name and the column passed as @fldName are fixed here, and callers can
            // only supply size, index, order type and condition.
            parameters[0].Value = "wap2_games_shoot";
            parameters[1].Value = "hangbiaoshi";
			parameters[2].Value = PageSize;
			parameters[3].Value = PageIndex;
            parameters[4].Value = 0;//不计算总数，可以大幅度提高查询速度
			// Sent as a Bit parameter, so the procedure receives a true/false flag instead of the
			// caller's raw integer.
			parameters[5].Value = OrderType;
			// strWhere goes to the procedure as a value, and the procedure decides how it is
			// applied.
			parameters[6].Value = strWhere;	
            
			return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text,strSql.ToString(),parameters);
		}
        /// <summary>
        /// 获得高速分页数据
        /// </summary>
        /// <param name="PageSize">每页大小</param>
        /// <param name="PageIndex">当前页</param>
        /// <param name="strWhere">查询条件(注意: 不要加where)</param>
        /// <param name="ShowFldName">需要返回的列</param>
        /// <param name="OrderfldName">排序的列名,多个字段时用逗号分割</param>
        /// <param name="TotalCount">总记录数，若设为0，则重新计算记录总数</param>
        /// <param name="OrderType">设置排序类型, 非 0 值则降序</param>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
        {
            StringBuilder strSql = new StringBuilder();
            // Same procedure call as GetListVo below. This overload returns the raw DataSet, while
            // GetListVo maps its first table into models.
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
            parameters[0].Value = "wap2_games_shoot";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;

            // @StatfldName is always sent as an empty string from this class.
            parameters[3].Value = "";
            // TotalCount is passed through unchanged; per the parameter notes above, 0 asks for
            // the total to be recalculated.
            parameters[4].Value = TotalCount;
            parameters[5].Value = PageSize;
            parameters[6].Value = PageIndex;
            // @IsReCount is fixed at 0 here, as in the four-argument overload.
            parameters[7].Value = 0;
            parameters[8].Value = OrderType;
            parameters[9].Value = strWhere;

            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得查询分页数据 列表
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap2_games_shoot_Model> GetListVo(Int64 PageSize, Int64 PageIndex, string strWhere, string ShowFldName, string OrderfldName, Int64 TotalCount, int OrderType)
        {
            StringBuilder strSql = new StringBuilder();
            List<BralaRia.ClassManager.Model.wap2_games_shoot_Model> li = new List<BralaRia.ClassManager.Model.wap2_games_shoot_Model>();

            // Uses the same procedure and parameter layout as the seven-argument GetList, but
            // builds the model list itself.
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
            parameters[0].Value = "wap2_games_shoot";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;

            parameters[3].Value = "";
            // The Int64 arguments are stored in parameters declared as SqlDbType.Int.
            parameters[4].Value = TotalCount;
            parameters[5].Value = PageSize;
            parameters[6].Value = PageIndex;
            parameters[7].Value = 0;
            parameters[8].Value = OrderType;
            parameters[9].Value = strWhere;
            DataSet ds= DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);

            // An empty result gives null, not an empty list, so callers must test for null before
            // iterating.
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0) return null;

            // Each column read below is looked up by name, so ShowFldName must include all
            // thirteen columns, or the missing one throws ArgumentException.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.wap2_games_shoot_Model model = new Model.wap2_games_shoot_Model();
                // The same empty-text check as in GetModel keeps NULL columns at the model's
                // defaults.
                if (dr["id"].ToString() != "")
                {
                    model.id = Int64.Parse(dr["id"].ToString());
                }
                if (dr["siteid"].ToString() != "")
                {
                    model.siteid = Int64.Parse(dr["siteid"].ToString());
                }
                if (dr["userid"].ToString() != "")
                {
                    model.userid = Int64.Parse(dr["userid"].ToString());
                }
                // Text columns are copied directly, with NULL turning into an empty string.
                model.nickName = dr["nickName"].ToString();
                if (dr["myMoney"].ToString() != "")
                {
                    model.myMoney = Int64.Parse(dr["myMoney"].ToString());
                }
                if (dr["myShoot"].ToString() != "")
                {
                    model.myShoot = Int64.Parse(dr["myShoot"].ToString());
                }
                if (dr["state"].ToString() != "")
                {
                    model.state = Int64.Parse(dr["state"].ToString());
                }
                if (dr["winUserid"].ToString() != "")
                {
                    model.winUserid = Int64.Parse(dr["winUserid"].ToString());
                }
                model.winNickname = dr["winNickname"].ToString();
                if (dr["winShoot"].ToString() != "")
                {
                    model.winShoot = Int64.Parse(dr["winShoot"].ToString());
                }
                if (dr["winTime"].ToString() != "")
                {
                    model.winTime = DateTime.Parse(dr["winTime"].ToString());
                }
                if (dr["addtime"].ToString() != "")
                {
                    model.addtime = DateTime.Parse(dr["addtime"].ToString());
                }
                if (dr["HangBiaoShi"].ToString() != "")
                {
                    model.HangBiaoShi = Int64.Parse(dr["HangBiaoShi"].ToString());
                }


                // Models are added in the order the procedure returned the rows, so the page's
                // sort order is kept.
                li.Add(model);
            }
            return li;
        }
        #endregion  Method
	}
}
