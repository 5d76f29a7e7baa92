/*
 * Reads and writes rows of the wap2_games_apple table on SQL Server, turning them into
 * wap2_games_apple_Model objects and back. The constructor resolves a connection string from an
 * instance name, and every method then builds a SQL text and runs it through DbHelperSQL on that
 * connection. Add, Update, Delete and GetModel(long) bind all values as SqlParameters, while
 * GetListCount, the plain GetList overloads and GetModel(string) splice caller-supplied condition
 * and order text into the SQL. Paging goes through the stored procedures UP_GetRecordByPage and
 * UP_GetRecordByPageOrder, and GetListVo maps the rows of that paged result into a list of models
 * with the same column rules GetModel uses.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using BralaRia.ClassManager.ExUtility;//Please add references
using System.Collections.Generic;
namespace BralaRia.ClassManager.DAL
{
	/// <summary>
	/// 数据访问类:wap2_games_apple 方法
	/// </summary>
	public class wap2_games_apple_DAL
	{
		 /// <summary>
		 /// Holds a default instance name that the constructor always replaces, so the value only
		 /// matters if the field is read before construction finishes.
		 /// </summary>
		 private string _InstanceName = "ralnedexWAP_Check";  
		 private string _ConnStr = ""; 
		 
        /// <param name="InstanceName">传入的实例化类名</param>
        public wap2_games_apple_DAL(string InstanceName)
	     {
			_InstanceName = InstanceName;  //在这里必须付初始值
            // The connection string is resolved once here and kept for the lifetime of the object;
            // every query in the class uses _ConnStr, so an instance name that resolves to a wrong
            // or empty string makes every later call fail or hit the wrong database.
            _ConnStr = PubConstant.GetConnectionString(_InstanceName);
	     }
		#region  BasicMethod


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BralaRia.ClassManager.Model.wap2_games_apple_Model model)
		{
			// Inserts one row from the model and returns the new id. The id column is not in the
			// insert list, so the database assigns it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into wap2_games_apple(");
			strSql.Append("siteid,appleID,startTime,endTime,num,Result,type1,type2,type4,type6,type8,type10,type12,type14,winAllMoney,HangBiaoShi)");
			strSql.Append(" values (");
			strSql.Append("@siteid,@appleID,@startTime,@endTime,@num,@Result,@type1,@type2,@type4,@type6,@type8,@type10,@type12,@type14,@winAllMoney,@HangBiaoShi)");
			// Appending select @@IDENTITY to the same batch makes ExecuteScalar return the
			// identity value produced by the insert, which is then converted to int below.
			strSql.Append(";select @@IDENTITY");

			// Parameters are matched to the @names in the SQL text by name, so the order of this
			// array only has to agree with the index-based value assignments that follow.
			SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt,8),
					new SqlParameter("@appleID", SqlDbType.BigInt,8),
					new SqlParameter("@startTime", SqlDbType.DateTime),
					new SqlParameter("@endTime", SqlDbType.DateTime),
					new SqlParameter("@num", SqlDbType.Int,4),
					new SqlParameter("@Result", SqlDbType.NVarChar),
					new SqlParameter("@type1", SqlDbType.BigInt,8),
					new SqlParameter("@type2", SqlDbType.BigInt,8),
					new SqlParameter("@type4", SqlDbType.BigInt,8),
					new SqlParameter("@type6", SqlDbType.BigInt,8),
					new SqlParameter("@type8", SqlDbType.BigInt,8),
					new SqlParameter("@type10", SqlDbType.BigInt,8),
					new SqlParameter("@type12", SqlDbType.BigInt,8),
					new SqlParameter("@type14", SqlDbType.BigInt,8),
					new SqlParameter("@winAllMoney", SqlDbType.BigInt,8),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int,4)};
			// Each index here must line up with the array above; for example index 5 is @Result
			// and index 15 is @HangBiaoShi, so inserting a new parameter in the middle shifts
			// every later index.
			parameters[0].Value = model.siteid;
			parameters[1].Value = model.appleID;
			parameters[2].Value = model.startTime;
			parameters[3].Value = model.endTime;
			parameters[4].Value = model.num;
			parameters[5].Value = model.Result;
			parameters[6].Value = model.type1;
			parameters[7].Value = model.type2;
			parameters[8].Value = model.type4;
			parameters[9].Value = model.type6;
			parameters[10].Value = model.type8;
			parameters[11].Value = model.type10;
			parameters[12].Value = model.type12;
			parameters[13].Value = model.type14;
			parameters[14].Value = model.winAllMoney;
			parameters[15].Value = model.HangBiaoShi;

			object obj = DbHelperSQL.ExecuteScalar(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			// When the scalar comes back as null the method returns 1 instead of an id; otherwise
			// the identity value, which SQL Server returns as a decimal, is converted to int.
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
		public void Update(BralaRia.ClassManager.Model.wap2_games_apple_Model model)
		{
			// Overwrites every column of the row whose id equals model.id with the model's values,
			// so any field the caller left at its default is written back as that default.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update wap2_games_apple set ");
			strSql.Append("siteid=@siteid,");
			strSql.Append("appleID=@appleID,");
			strSql.Append("startTime=@startTime,");
			strSql.Append("endTime=@endTime,");
			strSql.Append("num=@num,");
			strSql.Append("Result=@Result,");
			strSql.Append("type1=@type1,");
			strSql.Append("type2=@type2,");
			strSql.Append("type4=@type4,");
			strSql.Append("type6=@type6,");
			strSql.Append("type8=@type8,");
			strSql.Append("type10=@type10,");
			strSql.Append("type12=@type12,");
			strSql.Append("type14=@type14,");
			strSql.Append("winAllMoney=@winAllMoney,");
			strSql.Append("HangBiaoShi=@HangBiaoShi");
			strSql.Append(" where id=@id  ");
			// Here @id comes first in the array, which moves every other value one index later
			// than in Add; for example @Result is index 6 here but index 5 in Add.
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt,8),
					new SqlParameter("@siteid", SqlDbType.BigInt,8),
					new SqlParameter("@appleID", SqlDbType.BigInt,8),
					new SqlParameter("@startTime", SqlDbType.DateTime),
					new SqlParameter("@endTime", SqlDbType.DateTime),
					new SqlParameter("@num", SqlDbType.Int,4),
					new SqlParameter("@Result", SqlDbType.NVarChar),
					new SqlParameter("@type1", SqlDbType.BigInt,8),
					new SqlParameter("@type2", SqlDbType.BigInt,8),
					new SqlParameter("@type4", SqlDbType.BigInt,8),
					new SqlParameter("@type6", SqlDbType.BigInt,8),
					new SqlParameter("@type8", SqlDbType.BigInt,8),
					new SqlParameter("@type10", SqlDbType.BigInt,8),
					new SqlParameter("@type12", SqlDbType.BigInt,8),
					new SqlParameter("@type14", SqlDbType.BigInt,8),
					new SqlParameter("@winAllMoney", SqlDbType.BigInt,8),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int,4)};
			parameters[0].Value = model.id;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.appleID;
			parameters[3].Value = model.startTime;
			parameters[4].Value = model.endTime;
			parameters[5].Value = model.num;
			parameters[6].Value = model.Result;
			parameters[7].Value = model.type1;
			parameters[8].Value = model.type2;
			parameters[9].Value = model.type4;
			parameters[10].Value = model.type6;
			parameters[11].Value = model.type8;
			parameters[12].Value = model.type10;
			parameters[13].Value = model.type12;
			parameters[14].Value = model.type14;
			parameters[15].Value = model.winAllMoney;
			parameters[16].Value = model.HangBiaoShi;

			// No row count is returned, so an id that matches no row completes silently.
			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}

		/// <summary>
		/// 根据Id删除一条数据
		/// </summary>
		public void Delete(long id)
		{
			// Removes the row with the given id; like Update it reports nothing when no row
			// matches.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap2_games_apple ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt,8)			};
			parameters[0].Value = id;

			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap2_games_apple_Model GetModel(long id)
		{
			// top 1 keeps at most one row even if id were not unique, and the column list is the
			// one the mapping below expects by name.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 id,siteid,appleID,startTime,endTime,num,Result,type1,type2,type4,type6,type8,type10,type12,type14,winAllMoney,HangBiaoShi from wap2_games_apple ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt,8)			};
			parameters[0].Value = id;

			// The model is built before the query runs but is only returned when a row is found;
			// otherwise the method returns null.
			BralaRia.ClassManager.Model.wap2_games_apple_Model model=new BralaRia.ClassManager.Model.wap2_games_apple_Model();
			DataSet ds=DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			// Only the first table and its first row are read.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database NULL becomes DBNull, whose ToString gives an empty string, so each of
				// these checks leaves the model's default value for NULL columns instead of
				// calling Parse on empty text; for example a NULL endTime keeps whatever endTime
				// the new model starts with.
				if(ds.Tables[0].Rows[0]["id"].ToString()!="")
				{
					// Values go through their text form and back, so the DateTime and number
					// parsing uses the current culture's formats.
					model.id=long.Parse(ds.Tables[0].Rows[0]["id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["siteid"].ToString()!="")
				{
					model.siteid=long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
				}
				if(ds.Tables[0].Rows[0]["appleID"].ToString()!="")
				{
					model.appleID=long.Parse(ds.Tables[0].Rows[0]["appleID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["startTime"].ToString()!="")
				{
					model.startTime=DateTime.Parse(ds.Tables[0].Rows[0]["startTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["endTime"].ToString()!="")
				{
					model.endTime=DateTime.Parse(ds.Tables[0].Rows[0]["endTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["num"].ToString()!="")
				{
					model.num=long.Parse(ds.Tables[0].Rows[0]["num"].ToString());
				}
				// Result is copied without a check, so a NULL Result becomes an empty string
				// rather than null.
				model.Result=ds.Tables[0].Rows[0]["Result"].ToString();
				if(ds.Tables[0].Rows[0]["type1"].ToString()!="")
				{
					model.type1=long.Parse(ds.Tables[0].Rows[0]["type1"].ToString());
				}
				if(ds.Tables[0].Rows[0]["type2"].ToString()!="")
				{
					model.type2=long.Parse(ds.Tables[0].Rows[0]["type2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["type4"].ToString()!="")
				{
					model.type4=long.Parse(ds.Tables[0].Rows[0]["type4"].ToString());
				}
				if(ds.Tables[0].Rows[0]["type6"].ToString()!="")
				{
					model.type6=long.Parse(ds.Tables[0].Rows[0]["type6"].ToString());
				}
				if(ds.Tables[0].Rows[0]["type8"].ToString()!="")
				{
					model.type8=long.Parse(ds.Tables[0].Rows[0]["type8"].ToString());
				}
				if(ds.Tables[0].Rows[0]["type10"].ToString()!="")
				{
					model.type10=long.Parse(ds.Tables[0].Rows[0]["type10"].ToString());
				}
				if(ds.Tables[0].Rows[0]["type12"].ToString()!="")
				{
					model.type12=long.Parse(ds.Tables[0].Rows[0]["type12"].ToString());
				}
				if(ds.Tables[0].Rows[0]["type14"].ToString()!="")
				{
					model.type14=long.Parse(ds.Tables[0].Rows[0]["type14"].ToString());
				}
				if(ds.Tables[0].Rows[0]["winAllMoney"].ToString()!="")
				{
					model.winAllMoney=long.Parse(ds.Tables[0].Rows[0]["winAllMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString()!="")
				{
					// HangBiaoShi is read back as a long, although Add and Update bind it as a
					// 4-byte Int.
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
        /// 根据自定义SQL得到一个对象实体
        /// </summary>
        /// <param name="sql"> 根据自定义SQL条什获取一表数据</param>
        public BralaRia.ClassManager.Model.wap2_games_apple_Model GetModel(string  sql)
        {
            // Same mapping as GetModel(long), but the row is chosen by the caller's condition,
            // which is appended as raw SQL after where.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 id,siteid,appleID,startTime,endTime,num,Result,type1,type2,type4,type6,type8,type10,type12,type14,winAllMoney,HangBiaoShi from wap2_games_apple ");
            strSql.Append(" where ");
            // The where keyword is always written, so sql must be a non-empty condition; for
            // example sql = "appleID=5 order by id desc" gives "... from wap2_games_apple  where
            // appleID=5 order by id desc", from which top 1 then keeps the first row.
            strSql.Append(sql);
            // The array is empty because any values must already be written into the sql text.
            SqlParameter[] parameters = {
                };
            BralaRia.ClassManager.Model.wap2_games_apple_Model model = new BralaRia.ClassManager.Model.wap2_games_apple_Model();
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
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
                if (ds.Tables[0].Rows[0]["appleID"].ToString() != "")
                {
                    model.appleID = long.Parse(ds.Tables[0].Rows[0]["appleID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["startTime"].ToString() != "")
                {
                    model.startTime = DateTime.Parse(ds.Tables[0].Rows[0]["startTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["endTime"].ToString() != "")
                {
                    model.endTime = DateTime.Parse(ds.Tables[0].Rows[0]["endTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["num"].ToString() != "")
                {
                    model.num = long.Parse(ds.Tables[0].Rows[0]["num"].ToString());
                }
                model.Result = ds.Tables[0].Rows[0]["Result"].ToString();
                if (ds.Tables[0].Rows[0]["type1"].ToString() != "")
                {
                    model.type1 = long.Parse(ds.Tables[0].Rows[0]["type1"].ToString());
                }
                if (ds.Tables[0].Rows[0]["type2"].ToString() != "")
                {
                    model.type2 = long.Parse(ds.Tables[0].Rows[0]["type2"].ToString());
                }
                if (ds.Tables[0].Rows[0]["type4"].ToString() != "")
                {
                    model.type4 = long.Parse(ds.Tables[0].Rows[0]["type4"].ToString());
                }
                if (ds.Tables[0].Rows[0]["type6"].ToString() != "")
                {
                    model.type6 = long.Parse(ds.Tables[0].Rows[0]["type6"].ToString());
                }
                if (ds.Tables[0].Rows[0]["type8"].ToString() != "")
                {
                    model.type8 = long.Parse(ds.Tables[0].Rows[0]["type8"].ToString());
                }
                if (ds.Tables[0].Rows[0]["type10"].ToString() != "")
                {
                    model.type10 = long.Parse(ds.Tables[0].Rows[0]["type10"].ToString());
                }
                if (ds.Tables[0].Rows[0]["type12"].ToString() != "")
                {
                    model.type12 = long.Parse(ds.Tables[0].Rows[0]["type12"].ToString());
                }
                if (ds.Tables[0].Rows[0]["type14"].ToString() != "")
                {
                    model.type14 = long.Parse(ds.Tables[0].Rows[0]["type14"].ToString());
                }
                if (ds.Tables[0].Rows[0]["winAllMoney"].ToString() != "")
                {
                    model.winAllMoney = long.Parse(ds.Tables[0].Rows[0]["winAllMoney"].ToString());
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
		/// 根据条件得到表的总记录数
		/// </summary>
		public int GetListCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// Counts rows, adding where only when strWhere has non-blank text; for example "   "
			// counts the whole table and "siteid=2" gives "select count(*) FROM wap2_games_apple
			// where siteid=2".
			strSql.Append("select count(*)");
			strSql.Append(" FROM wap2_games_apple ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The scalar is turned into text and parsed as int, so a count is needed from the
			// query; strWhere itself must be non-null because Trim is called on it above.
			return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr,CommandType.Text,strSql.ToString()).ToString());
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns every matching row as a DataSet with the same column list used by the
			// mapping methods; a blank strWhere returns the whole table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,siteid,appleID,startTime,endTime,num,Result,type1,type2,type4,type6,type8,type10,type12,type14,winAllMoney,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_apple ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString());
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select ");
			// Top of zero or less means no limit. Worked example: Top = 10, strWhere = "siteid=1",
			// filedOrder = "id desc" builds "select  top 10 id,...,HangBiaoShi  FROM
			// wap2_games_apple  where siteid=1 order by id desc".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
            strSql.Append(" id,siteid,appleID,startTime,endTime,num,Result,type1,type2,type4,type6,type8,type10,type12,type14,winAllMoney,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_apple ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            // filedOrder is pasted in as raw SQL after order by, so it may hold several columns
            // with asc or desc; like strWhere it must not be null because of Trim.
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
			// Paging is done inside the stored procedure UP_GetRecordByPage; this method only
			// supplies its arguments.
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
						// The table name and the column passed as @fldName are fixed here, so
						// callers of this overload cannot choose which column the procedure
						// receives.
						parameters[0].Value = "wap2_games_apple";
					parameters[1].Value = "hangbiaoshi";
			parameters[2].Value = PageSize;
			parameters[3].Value = PageIndex;
			// @IsReCount is always passed as 0 and @OrderType is sent as a bit, so the int from
			// the caller is turned into a bit value.
			parameters[4].Value = 0;
			parameters[5].Value = OrderType;
			parameters[6].Value = strWhere;	
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere,string ShowFldName,string OrderfldName,int TotalCount,int OrderType)
		{
			StringBuilder strSql=new StringBuilder();
			// Runs UP_GetRecordByPageOrder, which, unlike the overload above, takes the caller's
			// column list, order column and a total count.
			strSql.Append("exec UP_GetRecordByPageOrder @tblName,@fldName,@OrderfldName,@StatfldName,@TotalCount,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
			SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar),
                    new SqlParameter("@OrderfldName", SqlDbType.VarChar),
                    new SqlParameter("@StatfldName", SqlDbType.VarChar),
                    new SqlParameter("@TotalCount", SqlDbType.Int, 4),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar),
					};
            parameters[0].Value = "wap2_games_apple";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
            // @StatfldName is always sent as an empty string, and @IsReCount below is always 0.
            parameters[3].Value = "";
            // TotalCount is supplied by the caller and passed straight through; it is not computed
            // here, so a caller that wants it accurate must get it first, for example from
            // GetListCount with the same strWhere.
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
        /// 得到对象实体
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap2_games_apple_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            // Runs the same procedure call as the paged GetList with seven arguments, then maps
            // every returned row into a model. The long page size, index and total count are put
            // into Int parameters, so they must fit in an int.
            StringBuilder strSql = new StringBuilder();
            List<BralaRia.ClassManager.Model.wap2_games_apple_Model> List = new List<BralaRia.ClassManager.Model.wap2_games_apple_Model>();
            strSql.Append("exec UP_GetRecordByPageOrder @tblName,@fldName,@OrderfldName,@StatfldName,@TotalCount,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
            SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar),
                    new SqlParameter("@OrderfldName", SqlDbType.VarChar),
                    new SqlParameter("@StatfldName", SqlDbType.VarChar),
                    new SqlParameter("@TotalCount", SqlDbType.Int, 4),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar),
					};
            parameters[0].Value = "wap2_games_apple";
            parameters[1].Value = ShowFldName;
            parameters[2].Value = OrderfldName;
            parameters[3].Value = "";
            parameters[4].Value = TotalCount;
            parameters[5].Value = PageSize;
            parameters[6].Value = PageIndex;
            parameters[7].Value = 0;
            parameters[8].Value = OrderType;
            parameters[9].Value = strWhere;
            DataSet ds= DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
            // Returns null, not an empty list, when there is no DataSet, no table or no rows, so
            // callers must check for null before using the result.
            if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0) return null;
            // Each row is mapped by column name with the same empty-text checks as GetModel, so
            // ShowFldName must name the columns read below, or the lookups by name fail for the
            // missing ones.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                BralaRia.ClassManager.Model.wap2_games_apple_Model model = new BralaRia.ClassManager.Model.wap2_games_apple_Model();

                if (dr["id"].ToString() != "")
                {
                    model.id = long.Parse(dr["id"].ToString());
                }
                if (dr["siteid"].ToString() != "")
                {
                    model.siteid = long.Parse(dr["siteid"].ToString());
                }
                if (dr["appleID"].ToString() != "")
                {
                    model.appleID = long.Parse(dr["appleID"].ToString());
                }
                if (dr["startTime"].ToString() != "")
                {
                    model.startTime = DateTime.Parse(dr["startTime"].ToString());
                }
                if (dr["endTime"].ToString() != "")
                {
                    model.endTime = DateTime.Parse(dr["endTime"].ToString());
                }
                if (dr["num"].ToString() != "")
                {
                    model.num = long.Parse(dr["num"].ToString());
                }
                // As in GetModel, a NULL Result becomes an empty string.
                model.Result = dr["Result"].ToString();
                if (dr["type1"].ToString() != "")
                {
                    model.type1 = long.Parse(dr["type1"].ToString());
                }
                if (dr["type2"].ToString() != "")
                {
                    model.type2 = long.Parse(dr["type2"].ToString());
                }
                if (dr["type4"].ToString() != "")
                {
                    model.type4 = long.Parse(dr["type4"].ToString());
                }
                if (dr["type6"].ToString() != "")
                {
                    model.type6 = long.Parse(dr["type6"].ToString());
                }
                if (dr["type8"].ToString() != "")
                {
                    model.type8 = long.Parse(dr["type8"].ToString());
                }
                if (dr["type10"].ToString() != "")
                {
                    model.type10 = long.Parse(dr["type10"].ToString());
                }
                if (dr["type12"].ToString() != "")
                {
                    model.type12 = long.Parse(dr["type12"].ToString());
                }
                if (dr["type14"].ToString() != "")
                {
                    model.type14 = long.Parse(dr["type14"].ToString());
                }
                if (dr["winAllMoney"].ToString() != "")
                {
                    model.winAllMoney = long.Parse(dr["winAllMoney"].ToString());
                }
                if (dr["HangBiaoShi"].ToString() != "")
                {
                    model.HangBiaoShi = long.Parse(dr["HangBiaoShi"].ToString());
                }
                // The list keeps rows in the order the procedure returned them, one model per row.
                List.Add(model);
            }
            return List;

        }

        #endregion  ExtensionMethod
    }
}
