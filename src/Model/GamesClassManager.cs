/*
 * Holds three serializable record holders and a data-access class for the wap_clan_setting table.
 * The first holds clan membership values, the second holds bet values, and the third holds draw
 * values with eight ball strings. The data-access class looks up one connection string in its
 * constructor, and every method reuses it. Each method builds SQL text in a StringBuilder, binds
 * SqlParameters by array position and passes the command to DbHelperSQL as a scalar, non-query or
 * DataSet call. The GetModel overloads copy the first returned row into a model, while the GetList
 * overloads return raw DataSets from a plain query or from the paging procedures.
 */
using System;
using System.Data;
using BralaRia.ClassManager.ExUtility;
using System.Data.SqlClient;
using System.Text;
namespace BralaRia.ClassManager.Model
{
    /// <summary>
    /// wap_clan_user_Model数据实体类
    /// </summary>
    [Serializable]
    public class wap_clan_user_Model
    {
        #region Variables
        /// <summary>
        /// The class is [Serializable], so binary serialization records these private field names;
        /// renaming a field changes the serialized shape even when the public property names stay
        /// the same.
        /// </summary>
        private long _id;
        private long _siteid;
        private long _userid;
        private bool _ismaster;
        private long _clan_id;
        private DateTime _clan_joindate;
        private long _power;
        private long _mark;
        private long _pk_attack;
        private long _pk_attacked;
        private long _hangbiaoshi;

        /// <summary>
        /// The fields from here down carry clan and user display values next to the membership
        /// values; none of the SQL in this document reads or writes them.
        /// </summary>
        private string _clan_name;
        private long _clan_memberCount;
        private long _clan_maxMemberCount;
        private string _nickname;
        private string _idname;
        
        #endregion

        #region Constructors
        /// <summary>
        /// Every field keeps its type default: longs are 0, the bool is false, the DateTime is
        /// DateTime.MinValue and the strings are null.
        /// </summary>
        public wap_clan_user_Model()
        { 
            
        }
        #endregion

        #region Pubilc Properities 

        /// <summary>
        /// Plain pass-through properties with no validation, so any value, including null, is
        /// stored as given.
        /// </summary>
        public string idname
        {
            get { return _idname; }
            set { _idname = value; }
        }

        public string nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }
        public string clan_name
        {
            get { return _clan_name; }
            set {  _clan_name = value; }
        }

        public long clan_memberCount
        {
            get { return _clan_memberCount; }
            set {  _clan_memberCount = value; }
        }
        public long clan_maxMemberCount
        {
            get { return _clan_maxMemberCount; }
            set {  _clan_maxMemberCount = value; }
        }

        /// <summary>
        /// The properties below declare the setter before the getter, which has no effect on
        /// behaviour.
        /// </summary>
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        public long siteid
        {
            set { _siteid = value; }
            get { return _siteid; }
        }
        public long userid
        {
            set { _userid = value; }
            get { return _userid; }
        }
        public bool ismaster
        {
            set { _ismaster = value; }
            get { return _ismaster; }
        }
        public long clan_id
        {
            set { _clan_id = value; }
            get { return _clan_id; }
        }
        public DateTime clan_joindate
        {
            set { _clan_joindate = value; }
            get { return _clan_joindate; }
        }
        public long power
        {
            set { _power = value; }
            get { return _power; }
        }
        public long mark
        {
            set { _mark = value; }
            get { return _mark; }
        }
        public long pk_attack
        {
            set { _pk_attack = value; }
            get { return _pk_attack; }
        }
        public long pk_attacked
        {
            set { _pk_attacked = value; }
            get { return _pk_attacked; }
        }
        /// <summary>
        /// Reads and writes _hangbiaoshi under a differently cased public name.
        /// </summary>
        public long HangBiaoShi
        {
            set { _hangbiaoshi = value; }
            get { return _hangbiaoshi; }
        }
        #endregion
    }

    /// <summary>
    /// wap2_games_waBao_bet_Model数据实体类
    /// </summary>
    [Serializable]
    public class wap2_games_waBao_bet_Model
    {
        #region Variables
        /// <summary>
        /// Field layout for one bet row; the public property names differ in casing for some fields
        /// (betTime, betMoney, GetMoney), while the field names stay lowercase.
        /// </summary>
        private long _id;
        private long _siteid;
        private long _bookid;
        /// <summary>
        /// The years value is kept as a string, while the other identifiers are longs.
        /// </summary>
        private string _years;
        /// <summary>
        /// The spelling peroid is used for both the field and its property, so callers must use
        /// that exact name.
        /// </summary>
        private long _peroid;
        private long _userid;
        private string _nickname;
        private long _types;
        private string _types_content;
        private long _num;
        private DateTime _bettime;
        private long _betmoney;
        private long _getmoney;
        private long _state;
        private long _attribute;
        private long _hangbiaoshi;

        /// <summary>
        /// Carried next to the bet values and exposed through the idname property declared inside
        /// the constructors region.
        /// </summary>
        private string _idname;

        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at its type default, so an unset betTime reads as DateTime.MinValue.
        /// </summary>
        public wap2_games_waBao_bet_Model()
        { 
            
        }

        /// <summary>
        /// This property sits inside the Constructors region, but its placement has no effect on
        /// how it behaves.
        /// </summary>
        public string idname
        {
            get { return _idname; }
            set { _idname = value; }
        }


        #endregion

        #region Pubilc Properities 
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        public long siteid
        {
            set { _siteid = value; }
            get { return _siteid; }
        }
        public long bookid
        {
            set { _bookid = value; }
            get { return _bookid; }
        }
        public string years
        {
            set { _years = value; }
            get { return _years; }
        }
        public long peroid
        {
            set { _peroid = value; }
            get { return _peroid; }
        }
        public long userid
        {
            set { _userid = value; }
            get { return _userid; }
        }
        public string nickname
        {
            set { _nickname = value; }
            get { return _nickname; }
        }
        public long types
        {
            set { _types = value; }
            get { return _types; }
        }
        public string types_content
        {
            set { _types_content = value; }
            get { return _types_content; }
        }
        public long num
        {
            set { _num = value; }
            get { return _num; }
        }
        /// <summary>
        /// The public name betTime maps to the lowercase field _bettime.
        /// </summary>
        public DateTime betTime
        {
            set { _bettime = value; }
            get { return _bettime; }
        }
        public long betMoney
        {
            set { _betmoney = value; }
            get { return _betmoney; }
        }
        /// <summary>
        /// The public name GetMoney maps to _getmoney.
        /// </summary>
        public long GetMoney
        {
            set { _getmoney = value; }
            get { return _getmoney; }
        }
        public long state
        {
            set { _state = value; }
            get { return _state; }
        }
        public long attribute
        {
            set { _attribute = value; }
            get { return _attribute; }
        }
        public long HangBiaoShi
        {
            set { _hangbiaoshi = value; }
            get { return _hangbiaoshi; }
        }
        #endregion
    }
    
    /// <summary>
    /// wap2_games_happyTen_Model数据实体类
    /// </summary>
    [Serializable]
    public class wap2_games_happyTen_Model
    {
        #region Variables
        /// <summary>
        /// Field layout for one draw row: period numbering, eight ball values stored as strings, an
        /// open time and a state.
        /// </summary>
        private long _id;
        private long _siteid;
        private string _years;
        private long _period;
        /// <summary>
        /// Each ball is a separate string field rather than an array, so code that handles all
        /// balls has to touch ball1 through ball8 one by one.
        /// </summary>
        private string _ball1;
        private string _ball2;
        private string _ball3;
        private string _ball4;
        private string _ball5;
        private string _ball6;
        private string _ball7;
        private string _ball8;
        private DateTime _opentime;
        private long _state;
        private long _hangbiaoshi;
        #endregion

        #region Constructors
        /// <summary>
        /// All eight ball strings start as null until they are set.
        /// </summary>
        public wap2_games_happyTen_Model()
        { 
            
        }
        #endregion

        #region Pubilc Properities 
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        public long siteid
        {
            set { _siteid = value; }
            get { return _siteid; }
        }
        public string years
        {
            set { _years = value; }
            get { return _years; }
        }
        public long period
        {
            set { _period = value; }
            get { return _period; }
        }
        public string ball1
        {
            set { _ball1 = value; }
            get { return _ball1; }
        }
        public string ball2
        {
            set { _ball2 = value; }
            get { return _ball2; }
        }
        public string ball3
        {
            set { _ball3 = value; }
            get { return _ball3; }
        }
        public string ball4
        {
            set { _ball4 = value; }
            get { return _ball4; }
        }
        public string ball5
        {
            set { _ball5 = value; }
            get { return _ball5; }
        }
        public string ball6
        {
            set { _ball6 = value; }
            get { return _ball6; }
        }
        public string ball7
        {
            set { _ball7 = value; }
            get { return _ball7; }
        }
        public string ball8
        {
            set { _ball8 = value; }
            get { return _ball8; }
        }
        /// <summary>
        /// The public name OpenTime maps to _opentime.
        /// </summary>
        public DateTime OpenTime
        {
            set { _opentime = value; }
            get { return _opentime; }
        }
        public long state
        {
            set { _state = value; }
            get { return _state; }
        }
        public long HangBiaoShi
        {
            set { _hangbiaoshi = value; }
            get { return _hangbiaoshi; }
        }
        #endregion
    }
    
}
namespace BralaRia.ClassManager.DAL
{
	/// <summary>
	/// wap_clan_setting_DAL数据访问类
	/// </summary>
	public class wap_clan_setting_DAL
	{
		/// <summary>
		/// The only constructor overwrites this initial value before it is used, so the connection
		/// lookup never sees it.
		/// </summary>
		private string _InstanceName="ralnedexWAP_Check";
		/// <summary>
		/// Filled once in the constructor and then read by every query method; an instance always
		/// talks to a single connection.
		/// </summary>
		private string _ConnStr = "";
		#region Constructors
		/// <summary>
		/// 以实例方式实现wap_clan_setting_DAL数据访问接口
		/// </summary>
		/// <param name="InstanceName"></param>
		public wap_clan_setting_DAL(string InstanceName)
		{
			// The name must be stored before the lookup on the next line, because the lookup reads
			// the field rather than the parameter.
			_InstanceName = InstanceName;
			_ConnStr = PubConstant.GetConnectionString(_InstanceName);
		}
		#endregion
	
		#region 向数据库中添加(add)一条wap_clan_setting记录
		/// <summary>
		/// 向数据库中添加(add)一条wap_clan_setting记录
		/// <returns></returns>
		/// </summary>
		public int Add(BralaRia.ClassManager.Model.wap_clan_setting_Model model)
		{
			// Inserts eleven columns; id is not in the list, so the database assigns it, and the
			// trailing select returns that new value as the scalar result.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into wap_clan_setting(");
			strSql.Append("siteid,createmoney,weekmenber,power,transfermoney,needlvls,HangBiaoShi,addMenberNeedMoney,maxclan,maxclanadd,addPowerNeedMoney)");
			strSql.Append(" values (");
			strSql.Append("@siteid,@createmoney,@weekmenber,@power,@transfermoney,@needlvls,@HangBiaoShi,@addMenberNeedMoney,@maxclan,@maxclanadd,@addPowerNeedMoney)");
			// @@IDENTITY returns the last identity value created on the connection, including any
			// created by triggers, and SQL Server hands it back as a numeric value.
			strSql.Append(";select @@IDENTITY");
			// Every parameter is declared as Int; the array position of each one must match the
			// index used in the assignments below.
			SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.Int),
					new SqlParameter("@createmoney", SqlDbType.Int),
					new SqlParameter("@weekmenber", SqlDbType.Int),
					new SqlParameter("@power", SqlDbType.Int),
					new SqlParameter("@transfermoney", SqlDbType.Int),
					new SqlParameter("@needlvls", SqlDbType.Int),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int),
					new SqlParameter("@addMenberNeedMoney", SqlDbType.Int),
					new SqlParameter("@maxclan", SqlDbType.Int),
					new SqlParameter("@maxclanadd", SqlDbType.Int),
					new SqlParameter("@addPowerNeedMoney", SqlDbType.Int)};
			// Values are bound by index: position 0 is @siteid and position 10 is
			// @addPowerNeedMoney, so reordering the array without also reordering these lines puts
			// values into the wrong columns.
			parameters[0].Value = model.siteid;
			parameters[1].Value = model.createmoney;
			parameters[2].Value = model.weekmenber;
			parameters[3].Value = model.power;
			parameters[4].Value = model.transfermoney;
			parameters[5].Value = model.needlvls;
			parameters[6].Value = model.HangBiaoShi;
			parameters[7].Value = model.addMenberNeedMoney;
			parameters[8].Value = model.maxclan;
			parameters[9].Value = model.maxclanadd;
			parameters[10].Value = model.addPowerNeedMoney;

			// Runs the insert and the identity select as one batch and takes the first column of
			// the first row.
			Object obj = DbHelperSQL.ExecuteScalar(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			// A null scalar gives a result of 1 instead of an id; otherwise the value is
			// converted, so a numeric 42 from @@IDENTITY becomes the int 42.
			if (obj == null)
			{
				return 1;
			}
			else
			{
				return Convert.ToInt32(obj);
			}			
		}
		#endregion
		
		#region 向数据库中更新(update)一条wap_clan_setting记录
		/// <summary>
		/// 向数据库中更新(update)一条wap_clan_setting记录
		/// <returns></returns>
		/// </summary>
		public void Update(BralaRia.ClassManager.Model.wap_clan_setting_Model model)
		{
			// Overwrites every column, including siteid, on the row whose id matches, so the
			// caller must pass a fully populated model or the missing values are written as well.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update wap_clan_setting set ");
			strSql.Append("siteid=@siteid,");
			strSql.Append("createmoney=@createmoney,");
			strSql.Append("weekmenber=@weekmenber,");
			strSql.Append("power=@power,");
			strSql.Append("transfermoney=@transfermoney,");
			strSql.Append("needlvls=@needlvls,");
			strSql.Append("HangBiaoShi=@HangBiaoShi,");
			strSql.Append("addMenberNeedMoney=@addMenberNeedMoney,");
			strSql.Append("maxclan=@maxclan,");
			strSql.Append("maxclanadd=@maxclanadd,");
			strSql.Append("addPowerNeedMoney=@addPowerNeedMoney");
			// When no row has this id, nothing changes; the affected-row count from the helper is
			// discarded, so the caller gets no signal about it.
			strSql.Append(" where id=@id  ");
			// @id comes first in this array but last in the SQL text; names bind the values, so
			// the text order does not matter, but the indexes below must match this array.
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int),
					new SqlParameter("@siteid", SqlDbType.Int),
					new SqlParameter("@createmoney", SqlDbType.Int),
					new SqlParameter("@weekmenber", SqlDbType.Int),
					new SqlParameter("@power", SqlDbType.Int),
					new SqlParameter("@transfermoney", SqlDbType.Int),
					new SqlParameter("@needlvls", SqlDbType.Int),
					new SqlParameter("@HangBiaoShi", SqlDbType.Int),
					new SqlParameter("@addMenberNeedMoney", SqlDbType.Int),
					new SqlParameter("@maxclan", SqlDbType.Int),
					new SqlParameter("@maxclanadd", SqlDbType.Int),
					new SqlParameter("@addPowerNeedMoney", SqlDbType.Int)};
			parameters[0].Value = model.id;
			parameters[1].Value = model.siteid;
			parameters[2].Value = model.createmoney;
			parameters[3].Value = model.weekmenber;
			parameters[4].Value = model.power;
			parameters[5].Value = model.transfermoney;
			parameters[6].Value = model.needlvls;
			parameters[7].Value = model.HangBiaoShi;
			parameters[8].Value = model.addMenberNeedMoney;
			parameters[9].Value = model.maxclan;
			parameters[10].Value = model.maxclanadd;
			parameters[11].Value = model.addPowerNeedMoney;

			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text,strSql.ToString(),parameters);			
		}
		#endregion
		
		#region 从数据库中删除(delete)一条wap_clan_setting记录
		/// <summary>
		/// 从数据库中删除(delete)一条wap_clan_setting记录
		/// <returns></returns>
		/// </summary>
		public void Delete(int id)
		{
			// Removes at most the row with this id; a missing id deletes nothing and raises no
			// error here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from wap_clan_setting ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int)			};
			parameters[0].Value = id;

			DbHelperSQL.ExecuteNonQuery(_ConnStr,CommandType.Text,strSql.ToString(),parameters);			
		}
		#endregion
		
		#region 根据id获得数据实体KeLin.ClassManager.Model.wap_clan_setting_Model
		/// <summary>
		/// 根据id获得数据实体KeLin.ClassManager.Model.wap_clan_setting_Model
		/// </summary>
		public BralaRia.ClassManager.Model.wap_clan_setting_Model GetModel(int id)
		{		
			// Reads at most one row by id, selecting the same twelve columns the mapping below
			// expects.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 id,siteid,createmoney,weekmenber,power,transfermoney,needlvls,HangBiaoShi,addMenberNeedMoney,maxclan,maxclanadd,addPowerNeedMoney from wap_clan_setting ");
			strSql.Append(" where id=@id ");
			SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int)			};
			parameters[0].Value = id;

            // The model is created before the query runs but is returned only when a row comes
            // back.
            BralaRia.ClassManager.Model.wap_clan_setting_Model model = new BralaRia.ClassManager.Model.wap_clan_setting_Model();
			DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			// An empty result leads to the null return at the end, so callers must test for null
			// before using the model.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database NULL turns into an empty string through ToString, so each check
				// leaves the property at its default; for example, a NULL createmoney skips the
				// assignment and the model keeps its initial value.
				if(ds.Tables[0].Rows[0]["id"].ToString()!="")
				{
					// long.Parse throws on text that is not a number, so a column with an
					// unexpected type makes the whole call fail.
					model.id=long.Parse(ds.Tables[0].Rows[0]["id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["siteid"].ToString()!="")
				{
					model.siteid=long.Parse(ds.Tables[0].Rows[0]["siteid"].ToString());
				}
				if(ds.Tables[0].Rows[0]["createmoney"].ToString()!="")
				{
					model.createmoney=long.Parse(ds.Tables[0].Rows[0]["createmoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["weekmenber"].ToString()!="")
				{
					model.weekmenber=long.Parse(ds.Tables[0].Rows[0]["weekmenber"].ToString());
				}
				if(ds.Tables[0].Rows[0]["power"].ToString()!="")
				{
					model.power=long.Parse(ds.Tables[0].Rows[0]["power"].ToString());
				}
				if(ds.Tables[0].Rows[0]["transfermoney"].ToString()!="")
				{
					model.transfermoney=long.Parse(ds.Tables[0].Rows[0]["transfermoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["needlvls"].ToString()!="")
				{
					model.needlvls=long.Parse(ds.Tables[0].Rows[0]["needlvls"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString()!="")
				{
					model.HangBiaoShi=long.Parse(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString());
				}
				if(ds.Tables[0].Rows[0]["addMenberNeedMoney"].ToString()!="")
				{
					model.addMenberNeedMoney=long.Parse(ds.Tables[0].Rows[0]["addMenberNeedMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["maxclan"].ToString()!="")
				{
					model.maxclan=long.Parse(ds.Tables[0].Rows[0]["maxclan"].ToString());
				}
				if(ds.Tables[0].Rows[0]["maxclanadd"].ToString()!="")
				{
					model.maxclanadd=long.Parse(ds.Tables[0].Rows[0]["maxclanadd"].ToString());
				}
				if(ds.Tables[0].Rows[0]["addPowerNeedMoney"].ToString()!="")
				{
					model.addPowerNeedMoney=long.Parse(ds.Tables[0].Rows[0]["addPowerNeedMoney"].ToString());
				}
				return model;
			}
			else
			{
				// Signals that no setting row matched the id.
				return null;
			}			
		}
		#endregion
		
		#region 根据strWhere获得数据实体KeLin.ClassManager.Model.wap_clan_setting_Model
		/// <summary>
		/// 根据strWhere获得数据实体KeLin.ClassManager.Model.wap_clan_setting_Model
		/// </summary>
		public BralaRia.ClassManager.Model.wap_clan_setting_Model GetModel(string strWhere)
		{		
			// Adds strWhere after the word where as written, with no empty check, so the caller
			// must always pass a complete SQL condition; an empty string leaves a bare where and
			// the statement fails.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1 id,siteid,createmoney,weekmenber,power,transfermoney,needlvls,HangBiaoShi,addMenberNeedMoney,maxclan,maxclanadd,addPowerNeedMoney from wap_clan_setting ");
			strSql.Append(" where   ");
			strSql.Append(strWhere);
			// The parameter array is empty, so any values in the condition must already be written
			// into the strWhere text.
			SqlParameter[] parameters = {
					};

            BralaRia.ClassManager.Model.wap_clan_setting_Model model = new BralaRia.ClassManager.Model.wap_clan_setting_Model();
			DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
			// Uses the same column-by-column mapping as the id overload: empty columns are
			// skipped, the first row wins and no row gives null.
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
				if(ds.Tables[0].Rows[0]["createmoney"].ToString()!="")
				{
					model.createmoney=long.Parse(ds.Tables[0].Rows[0]["createmoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["weekmenber"].ToString()!="")
				{
					model.weekmenber=long.Parse(ds.Tables[0].Rows[0]["weekmenber"].ToString());
				}
				if(ds.Tables[0].Rows[0]["power"].ToString()!="")
				{
					model.power=long.Parse(ds.Tables[0].Rows[0]["power"].ToString());
				}
				if(ds.Tables[0].Rows[0]["transfermoney"].ToString()!="")
				{
					model.transfermoney=long.Parse(ds.Tables[0].Rows[0]["transfermoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["needlvls"].ToString()!="")
				{
					model.needlvls=long.Parse(ds.Tables[0].Rows[0]["needlvls"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString()!="")
				{
					model.HangBiaoShi=long.Parse(ds.Tables[0].Rows[0]["HangBiaoShi"].ToString());
				}
				if(ds.Tables[0].Rows[0]["addMenberNeedMoney"].ToString()!="")
				{
					model.addMenberNeedMoney=long.Parse(ds.Tables[0].Rows[0]["addMenberNeedMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["maxclan"].ToString()!="")
				{
					model.maxclan=long.Parse(ds.Tables[0].Rows[0]["maxclan"].ToString());
				}
				if(ds.Tables[0].Rows[0]["maxclanadd"].ToString()!="")
				{
					model.maxclanadd=long.Parse(ds.Tables[0].Rows[0]["maxclanadd"].ToString());
				}
				if(ds.Tables[0].Rows[0]["addPowerNeedMoney"].ToString()!="")
				{
					model.addPowerNeedMoney=long.Parse(ds.Tables[0].Rows[0]["addPowerNeedMoney"].ToString());
				}
				return model;
			}
			else
			{
				return null;
			}			
		}
		#endregion
	
		#region 根据条件获得记录数
		/// <summary>
		/// 根据条件获得记录数
		/// </summary>
		public int GetListCount(string strWhere)
		{
			// Builds a count query; for example, strWhere "siteid=5" produces "select count(*)
			// FROM wap_clan_setting  where siteid=5".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(*)");
			strSql.Append(" FROM wap_clan_setting ");
			// A blank or whitespace-only condition leaves out the where clause and counts every
			// row; a null strWhere throws at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The scalar is turned into text and parsed as an int, so the count must fit in the
			// int range.
			return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr,CommandType.Text,strSql.ToString()).ToString());
		}
		#endregion
		
		#region 根据strWhere获得数据列表
		/// <summary>
		/// 根据SQL语句获得数据列表
		/// </summary>
		/// <param name="strWhere"></param>
		/// <returns></returns>
		public DataSet GetList(string strWhere)
		{
			// Returns all matching rows with no ordering; a blank condition returns the whole
			// table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,siteid,createmoney,weekmenber,power,transfermoney,needlvls,HangBiaoShi,addMenberNeedMoney,maxclan,maxclanadd,addPowerNeedMoney ");
			strSql.Append(" FROM wap_clan_setting ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString());
		}
		#endregion
		
		#region 根据Top & strWhere & filedOrder获得数据列表
		/// <summary>
		/// 根据Top & strWhere & filedOrder获得数据列表
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// Builds the select step by step; with Top 10, strWhere "siteid=1" and filedOrder "id
			// desc" it produces "select  top 10 id,... FROM wap_clan_setting  where siteid=1 order
			// by id desc".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// Zero or a negative Top adds no limit, so every matching row is returned.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" id,siteid,createmoney,weekmenber,power,transfermoney,needlvls,HangBiaoShi,addMenberNeedMoney,maxclan,maxclanadd,addPowerNeedMoney ");
			strSql.Append(" FROM wap_clan_setting ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// A blank filedOrder leaves out ORDER BY, and the row order is then decided by the
			// database.
			if(filedOrder.Trim()!="")
			{
				strSql.Append(" order by " + filedOrder);
			}
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString());
		}
		#endregion
		
		#region 分页获得数据列表
		/// <summary>
		/// 获取分页数据
		/// </summary>
        /// <param name="PageSize">每页大小</param>
        /// <param name="PageIndex">当前页数</param>
        /// <param name="OrderType">排序类型（"true":顺序按ID;"false":倒序）</param>
        /// <param name="strWhere">查询条件，不带"where"关键字</param>
		/// <returns>DataSet</returns>
		public DataSet GetList(int PageSize,int PageIndex,int OrderType,string strWhere)
		{
			// Delegates paging to the UP_GetRecordByPage procedure, passing the table name, one
			// field name, the page size and index, a recount flag, the sort direction and the raw
			// condition.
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
            parameters[0].Value = "wap_clan_setting";
            // For this table the procedure always receives hangbiaoshi as its field name; callers
            // cannot change it through this overload.
            parameters[1].Value = "hangbiaoshi";
            parameters[2].Value = PageSize;
            parameters[3].Value = PageIndex;
            // IsReCount is always sent as 0 from this method.
            parameters[4].Value = 0;				
			// The int OrderType is sent through a Bit parameter, so only its true-or-false reading
			// reaches the procedure.
			parameters[5].Value = OrderType;
            parameters[6].Value = strWhere;

			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}
		
		/// <summary>
		/// 获取分页数据(指定显示字段和排序字段)
		/// </summary>
        /// <param name="PageSize">每页大小</param>
        /// <param name="PageIndex">当前页数</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="ShowFldName">显示字段名</param>
        /// <param name="OrderfldName">排序字段名</param>
        /// <param name="TotalCount">总记录数</param>
        /// <param name="OrderType"></param>
		/// <returns>DataSet</returns>
		public DataSet GetList(int PageSize,int PageIndex,string strWhere, string ShowFldName, string OrderfldName,int TotalCount,int OrderType)
		{
			// Calls the UP_GetRecordByPageOrder procedure so the caller can choose the displayed
			// fields and the sort field, and pass a total count they already know.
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
            // The table name is fixed; only the field lists, paging values and condition come from
            // the caller.
            parameters[0].Value = "wap_clan_setting";
            parameters[1].Value = ShowFldName;
			parameters[2].Value = OrderfldName;
			// StatfldName is always sent as this fixed value and cannot be set by the caller.
			parameters[3].Value = "";
			parameters[4].Value = TotalCount;
            parameters[5].Value = PageSize;
            parameters[6].Value = PageIndex;
            // As in the other paging overload, IsReCount is always 0.
            parameters[7].Value = 0;				
			parameters[8].Value = OrderType;				
            parameters[9].Value = strWhere;

			// Returns whatever DataSet the procedure produces; this method does not check how many
			// tables or rows come back.
			return DbHelperSQL.ExecuteDataset(_ConnStr,CommandType.Text,strSql.ToString(),parameters);
		}
		#endregion
	}
}	
