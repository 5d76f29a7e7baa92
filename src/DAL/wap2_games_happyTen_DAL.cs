/*
 * Reads and writes rows of the wap2_games_happyTen table through DbHelperSQL, converting between
 * its columns and wap2_games_happyTen_Model objects. The constructor resolves a connection string
 * once from the instance name, and every method passes that string to DbHelperSQL. Single-row
 * insert, update, delete and lookup use named SqlParameters, with siteid and id together
 * identifying a row. The count, list and top-N queries append caller-supplied where and order-by
 * text into the SQL as written. Paged reads call the UP_GetRecordByPage and
 * UP_GetRecordByPageOrder stored procedures, and the row-to-model mapping skips empty columns so
 * they keep the model's defaults.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using BralaRia.ClassManager.ExUtility;
using System.Collections.Generic; //Please add references
namespace BralaRia.ClassManager.DAL
{
	/// <summary>
	/// 数据访问类:wap2_games_happyTen
	/// </summary>
	public class wap2_games_happyTen_DAL
	{
        /// <summary>
        /// The constructor always overwrites this initial value with the caller's instance name.
        /// </summary>
        private string _InstanceName = "kelinkWAP_Check";
        /// <summary>
        /// Filled once in the constructor and reused by every query, so pointing at a different
        /// connection means creating a new instance.
        /// </summary>
        private string _ConnStr = "";
        public wap2_games_happyTen_DAL(string InstanceName)
        {
            _InstanceName = InstanceName;
            // Runs after the assignment above, so the lookup uses the caller's instance name
            // rather than the field's initial value.
            _ConnStr = PubConstant.GetConnectionString(_InstanceName);
        }
		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(BralaRia.ClassManager.Model.wap2_games_happyTen_Model model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into wap2_games_happyTen(");
			strSql.Append("siteid,years,period,ball1,ball2,ball3,ball4,ball5,ball6,ball7,ball8,OpenTime,state,HangBiaoShi)");
			strSql.Append(" values (");
			strSql.Append("@siteid,@years,@period,@ball1,@ball2,@ball3,@ball4,@ball5,@ball6,@ball7,@ball8,@OpenTime,@state,@HangBiaoShi)");
			// Appended to the same batch so ExecuteScalar returns the identity generated by this
			// insert; id is left out of the column list because the database assigns it.
			strSql.Append(";select @@IDENTITY");
			// Index positions here must line up with the assignments below; the SQL text binds by
			// parameter name, so only the array order matters for the assignments.
			SqlParameter[] parameters = 
			{
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@years", SqlDbType.NVarChar),
					new SqlParameter("@period", SqlDbType.BigInt),
					new SqlParameter("@ball1", SqlDbType.NVarChar),
					new SqlParameter("@ball2", SqlDbType.NVarChar),
					new SqlParameter("@ball3", SqlDbType.NVarChar),
					new SqlParameter("@ball4", SqlDbType.NVarChar),
					new SqlParameter("@ball5", SqlDbType.NVarChar),
					new SqlParameter("@ball6", SqlDbType.NVarChar),
					new SqlParameter("@ball7", SqlDbType.NVarChar),
					new SqlParameter("@ball8", SqlDbType.NVarChar),
					new SqlParameter("@OpenTime", SqlDbType.DateTime),
					new SqlParameter("@state", SqlDbType.Int),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			parameters[0].Value = model.siteid;
			parameters[1].Value = model.years;
			parameters[2].Value = model.period;
			parameters[3].Value = model.ball1;
			parameters[4].Value = model.ball2;
			parameters[5].Value = model.ball3;
			parameters[6].Value = model.ball4;
			parameters[7].Value = model.ball5;
			parameters[8].Value = model.ball6;
			parameters[9].Value = model.ball7;
			parameters[10].Value = model.ball8;
			parameters[11].Value = model.OpenTime;
			parameters[12].Value = model.state;
			parameters[13].Value = model.HangBiaoShi;
			object obj = DbHelperSQL.ExecuteScalar(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			// When the scalar comes back null, 1 is returned instead of a generated id.
			if (obj == null)
			{
				return 1;
			}
			else
			{
				// @@IDENTITY arrives as a numeric value; Convert.ToInt32 narrows it, so an
				// identity above Int32.MaxValue would throw OverflowException.
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(BralaRia.ClassManager.Model.wap2_games_happyTen_Model model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update wap2_games_happyTen set ");
			strSql.Append("years=@years,");
			strSql.Append("period=@period,");
			strSql.Append("ball1=@ball1,");
			strSql.Append("ball2=@ball2,");
			strSql.Append("ball3=@ball3,");
			strSql.Append("ball4=@ball4,");
			strSql.Append("ball5=@ball5,");
			strSql.Append("ball6=@ball6,");
			strSql.Append("ball7=@ball7,");
			strSql.Append("ball8=@ball8,");
			strSql.Append("OpenTime=@OpenTime,");
			strSql.Append("state=@state,");
			strSql.Append("HangBiaoShi=@HangBiaoShi");
			// siteid and id only select the row; neither is changed, so moving a row to another
			// site is not possible through this method.
			strSql.Append(" where siteid=@siteid and id=@id  ");
			// Declared in a different order from the SET clause; that is harmless because binding
			// is by name, but the index assignments below (0 = id, 1 = siteid, then the SET
			// columns) must follow this array.
			SqlParameter[] parameters = 
			{
					new SqlParameter("@id", SqlDbType.BigInt),
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@years", SqlDbType.NVarChar),
					new SqlParameter("@period", SqlDbType.BigInt),
					new SqlParameter("@ball1", SqlDbType.NVarChar),
					new SqlParameter("@ball2", SqlDbType.NVarChar),
					new SqlParameter("@ball3", SqlDbType.NVarChar),
					new SqlParameter("@ball4", SqlDbType.NVarChar),
					new SqlParameter("@ball5", SqlDbType.NVarChar),
					new SqlParameter("@ball6", SqlDbType.NVarChar),
					new SqlParameter("@ball7", SqlDbType.NVarChar),
					new SqlParameter("@ball8", SqlDbType.NVarChar),
					new SqlParameter("@OpenTime", SqlDbType.DateTime),
					new SqlParameter("@state", SqlDbType.Int),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int)};
			parameters[0].Value = model.id;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.years;
			parameters[3].Value = model.period;
			parameters[4].Value = model.ball1;
			parameters[5].Value = model.ball2;
			parameters[6].Value = model.ball3;
			parameters[7].Value = model.ball4;
			parameters[8].Value = model.ball5;
			parameters[9].Value = model.ball6;
			parameters[10].Value = model.ball7;
			parameters[11].Value = model.ball8;
			parameters[12].Value = model.OpenTime;
			parameters[13].Value = model.state;
			parameters[14].Value = model.HangBiaoShi;

            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(long siteid,long id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap2_games_happyTen ");
			// Both values must match; if no row has this siteid and id, the statement affects
			// nothing and raises no error of its own.
			strSql.Append(" where siteid=@siteid and id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@id", SqlDbType.BigInt)			};
			parameters[0].Value = siteid;
			parameters[1].Value = id;

            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BralaRia.ClassManager.Model.wap2_games_happyTen_Model GetModel(long siteid,long id)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Every column read by name below must stay in this select list, because the DataRow
			// indexer throws for a column that is absent.
			strSql.Append("select  top 1 id,siteid,years,period,ball1,ball2,ball3,ball4,ball5,ball6,ball7,ball8,OpenTime,state,HangBiaoShi from wap2_games_happyTen ");
			strSql.Append(" where siteid=@siteid and id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@id", SqlDbType.BigInt)			};
			parameters[0].Value = siteid;
			parameters[1].Value = id;

			// Allocated before the query but only returned when a row is found; with no matching
			// row the method returns null.
			BralaRia.ClassManager.Model.wap2_games_happyTen_Model model=new BralaRia.ClassManager.Model.wap2_games_happyTen_Model();
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// A NULL column converts to an empty string, so this check leaves the model's
				// default in place instead of letting long.Parse throw.
				if(ds.Tables[0].Rows[0]["id"].ToString()!="")
				{
					model.id=long.Parse(ds.Tables[0].Rows[0]["id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["siteid"].ToString()!="")
				{
					model.siteid=long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
				}
				// String columns are copied directly; a NULL becomes an empty string rather than
				// null.
				model.years=ds.Tables[0].Rows[0]["years"].ToString();
				if(ds.Tables[0].Rows[0]["period"].ToString()!="")
				{
					model.period=long.Parse(ds.Tables[0].Rows[0]["period"].ToString());
				}
				model.ball1=ds.Tables[0].Rows[0]["ball1"].ToString();
				model.ball2=ds.Tables[0].Rows[0]["ball2"].ToString();
				model.ball3=ds.Tables[0].Rows[0]["ball3"].ToString();
				model.ball4=ds.Tables[0].Rows[0]["ball4"].ToString();
				model.ball5=ds.Tables[0].Rows[0]["ball5"].ToString();
				model.ball6=ds.Tables[0].Rows[0]["ball6"].ToString();
				model.ball7=ds.Tables[0].Rows[0]["ball7"].ToString();
				model.ball8=ds.Tables[0].Rows[0]["ball8"].ToString();
				if(ds.Tables[0].Rows[0]["OpenTime"].ToString()!="")
				{
					// The value is turned into text and parsed back, both with the current
					// culture, so the two steps agree as long as the culture does not change in
					// between.
					model.OpenTime=DateTime.Parse(ds.Tables[0].Rows[0]["OpenTime"].ToString());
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
		public BralaRia.ClassManager.Model.wap2_games_happyTen_Model GetModel(string strWhere)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 id,siteid,years,period,ball1,ball2,ball3,ball4,ball5,ball6,ball7,ball8,OpenTime,state,HangBiaoShi from wap2_games_happyTen ");
			strSql.Append(" where ");
			// Always preceded by " where ", so strWhere must be a non-empty condition; for example
			// "siteid=1 and period=20" yields "... from wap2_games_happyTen  where siteid=1 and
			// period=20". With top 1 and no order by, the database picks which row to return when
			// several match.
			strSql.Append(strWhere);
			
			BralaRia.ClassManager.Model.wap2_games_happyTen_Model model=new BralaRia.ClassManager.Model.wap2_games_happyTen_Model();
			// Empty because the values of the condition are written into strWhere itself.
			SqlParameter[] parameters = { };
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
				model.years=ds.Tables[0].Rows[0]["years"].ToString();
				if(ds.Tables[0].Rows[0]["period"].ToString()!="")
				{
					model.period=long.Parse(ds.Tables[0].Rows[0]["period"].ToString());
				}
				model.ball1=ds.Tables[0].Rows[0]["ball1"].ToString();
				model.ball2=ds.Tables[0].Rows[0]["ball2"].ToString();
				model.ball3=ds.Tables[0].Rows[0]["ball3"].ToString();
				model.ball4=ds.Tables[0].Rows[0]["ball4"].ToString();
				model.ball5=ds.Tables[0].Rows[0]["ball5"].ToString();
				model.ball6=ds.Tables[0].Rows[0]["ball6"].ToString();
				model.ball7=ds.Tables[0].Rows[0]["ball7"].ToString();
				model.ball8=ds.Tables[0].Rows[0]["ball8"].ToString();
				if(ds.Tables[0].Rows[0]["OpenTime"].ToString()!="")
				{
					model.OpenTime=DateTime.Parse(ds.Tables[0].Rows[0]["OpenTime"].ToString());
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
		/// 获得数据列表
		/// </summary>
		public int GetListCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(*)");
			strSql.Append(" FROM wap2_games_happyTen ");
			// Calling Trim means strWhere must not be null; an empty or whitespace-only string
			// drops the where clause, so all rows are counted.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            // count(*) always yields one row, so the scalar is present and its text parses as an
            // int.
            return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString()).ToString());
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,siteid,years,period,ball1,ball2,ball3,ball4,ball5,ball6,ball7,ball8,OpenTime,state,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_happyTen ");
			// Same null and empty rules as GetListCount: whitespace-only input returns every row
			// of the table.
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
			// Top of zero or less omits the clause and returns all matching rows; Top = 10 gives
			// "select  top 10 id,...".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" id,siteid,years,period,ball1,ball2,ball3,ball4,ball5,ball6,ball7,ball8,OpenTime,state,HangBiaoShi ");
			strSql.Append(" FROM wap2_games_happyTen ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is raw ORDER BY text such as "id desc"; when it is empty, no order is
			// requested, so row order is up to the database.
			if(filedOrder.Trim()!="")
			{
				strSql.Append(" order by " + filedOrder);
			}
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表 --高效分页存贮过程(应在数据库执行UP–PageView.sql脚本)
		/// </summary>
		public DataSet GetList(int PageSize,int PageIndex,int OrderType, string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// The procedure's arguments are passed positionally in this exec text, so their order
			// must match the procedure's parameter list.
			strSql.Append("exec UP_GetRecordByPage @tblName,@fldName,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
			SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar)};
			// The table name and the field passed as fldName are fixed here; callers can only
			// change the page, the order direction and the filter.
			parameters[0].Value = "wap2_games_happyTen";
			parameters[1].Value = "hangbiaoshi";
			parameters[2].Value = PageSize;
			parameters[3].Value = PageIndex;
			// IsReCount is always sent as 0.
			parameters[4].Value = 0;
			// An int is stored in a Bit parameter, so OrderType is read only as zero or non-zero.
			parameters[5].Value = OrderType;
			parameters[6].Value = strWhere;
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}
		/// <summary>
		/// 分页获取数据列表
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
					new SqlParameter("@TotalCount", SqlDbType.Int),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar)};
			parameters[0].Value = "wap2_games_happyTen";
			parameters[1].Value = ShowFldName;
			parameters[2].Value = OrderfldName;
			// StatfldName is always empty and IsReCount always 0, so TotalCount has to come from
			// the caller, for example from GetListCount with the same filter.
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
		/// 分页获取数据列表 ，并初始对象
		/// </summary>
		public List<BralaRia.ClassManager.Model.wap2_games_happyTen_Model> GetListVo(long PageSize, long PageIndex, string strWhere,String ShowFldName,String OrderfldName, long TotalCount, int OrderType)
		{
            StringBuilder strSql = new StringBuilder();
            List<BralaRia.ClassManager.Model.wap2_games_happyTen_Model> list = new List<BralaRia.ClassManager.Model.wap2_games_happyTen_Model>();
			// Runs the same procedure call as the DataSet overload above, then maps the rows into
			// models; the long arguments go into Int parameters, so their values must fit in Int32
			// when the command runs.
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
			parameters[0].Value = "wap2_games_happyTen";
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
			// Returns null, not an empty list, when there is no result table or no rows, so
			// callers must check for null before iterating.
			if(ds == null || ds.Tables.Count<= 0 || ds.Tables[0].Rows.Count <= 0) return null;
			// One model per row, kept in the order the procedure returns them.
			foreach(DataRow dr in ds.Tables[0].Rows)
			{
				BralaRia.ClassManager.Model.wap2_games_happyTen_Model model=new BralaRia.ClassManager.Model.wap2_games_happyTen_Model();
				// ShowFldName must include every column read in this loop; a column missing from
				// the result makes the DataRow indexer throw.
				if (dr["id"].ToString() != "")
				{
					model.id=long.Parse(dr["id"].ToString());
				}
				if (dr["siteid"].ToString() != "")
				{
					model.siteid=long.Parse(dr["siteid"].ToString());
				}
				model.years=dr["years"].ToString();
				if (dr["period"].ToString() != "")
				{
					model.period=long.Parse(dr["period"].ToString());
				}
				model.ball1=dr["ball1"].ToString();
				model.ball2=dr["ball2"].ToString();
				model.ball3=dr["ball3"].ToString();
				model.ball4=dr["ball4"].ToString();
				model.ball5=dr["ball5"].ToString();
				model.ball6=dr["ball6"].ToString();
				model.ball7=dr["ball7"].ToString();
				model.ball8=dr["ball8"].ToString();
				if (dr["OpenTime"].ToString() != "")
				{
					model.OpenTime=DateTime.Parse(dr["OpenTime"].ToString());
				}
				if (dr["state"].ToString() != "")
				{
					model.state=long.Parse(dr["state"].ToString());
				}
				// As in GetModel, an empty value leaves the default; any other text must parse as
				// a long or long.Parse throws and the whole call fails.
				if (dr["HangBiaoShi"].ToString() != "")
				{
					model.HangBiaoShi=long.Parse(dr["HangBiaoShi"].ToString());
				}
				list.Add(model);
			}
			return list;
		}

		#endregion  BasicMethod
	}
}
