using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlClient;
using BralaRia.ClassManager.ExUtility;
using BralaRia.ClassManager.Model;
namespace BralaRia.ClassManager.DAL
{
    /// <summary>
    /// 数据访问类:wap2_games_happyTen_bet_DAL
    /// </summary>
    public partial class wap2_games_happyTen_bet_DAL
    {
        private string _InstanceName = "kelinkWAP_Check";
        private string _ConnStr = "";
        public wap2_games_happyTen_bet_DAL(string InstanceName)
        {
            _InstanceName = InstanceName;
            _ConnStr = BralaRia.ClassManager.PubConstant.GetConnectionString(_InstanceName);
        }

        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into wap2_games_happyTen_bet(");
            strSql.Append("siteid,userid,dealwithuserid,randomnumber,periodid,nowgametype,nowbettype,totalmoney,winmoney,nowbetmoney,bantaxmoney,bantaxpart,isalreadybalance)");
            strSql.Append(" values (");
            strSql.Append("@siteid,@userid,@dealwithuserid,@randomnumber,@periodid,@nowgametype,@nowbettype,@totalmoney,@winmoney,@nowbetmoney,@bantaxmoney,@bantaxpart,@isalreadybalance)");
            strSql.Append(";select @@IDENTITY");
            SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@userid", SqlDbType.BigInt),
					new SqlParameter("@dealwithuserid", SqlDbType.BigInt),
					new SqlParameter("@randomnumber", SqlDbType.BigInt),
					new SqlParameter("@periodid", SqlDbType.BigInt),
					new SqlParameter("@nowgametype", SqlDbType.BigInt),
					new SqlParameter("@nowbettype", SqlDbType.BigInt),
					new SqlParameter("@totalmoney", SqlDbType.BigInt),
					new SqlParameter("@winmoney", SqlDbType.BigInt),
					new SqlParameter("@nowbetmoney", SqlDbType.BigInt),
					new SqlParameter("@bantaxmoney", SqlDbType.Int),
					new SqlParameter("@bantaxpart", SqlDbType.Int),
					new SqlParameter("@isalreadybalance", SqlDbType.Int)};
            parameters[0].Value = model.siteid;
            parameters[1].Value = model.userid;
            parameters[2].Value = model.dealwithuserid;
            parameters[3].Value = model.randomnumber;
            parameters[4].Value = model.periodid;
            parameters[5].Value = model.nowgametype;
            parameters[6].Value = model.nowbettype;
            parameters[7].Value = model.totalmoney;
            parameters[8].Value = model.winmoney;
            parameters[9].Value = model.nowbetmoney;
            parameters[10].Value = model.bantaxmoney;
            parameters[11].Value = model.bantaxpart;
            parameters[12].Value = model.isalreadybalance;

            object obj = DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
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
        public void Update(BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update wap2_games_happyTen_bet set ");
            strSql.Append("siteid=@siteid,");
            strSql.Append("userid=@userid,");
            strSql.Append("dealwithuserid=@dealwithuserid,");
            strSql.Append("randomnumber=@randomnumber,");
            strSql.Append("periodid=@periodid,");
            strSql.Append("nowgametype=@nowgametype,");
            strSql.Append("nowbettype=@nowbettype,");
            strSql.Append("totalmoney=@totalmoney,");
            strSql.Append("winmoney=@winmoney,");
            strSql.Append("nowbetmoney=@nowbetmoney,");
            strSql.Append("bantaxmoney=@bantaxmoney,");
            strSql.Append("bantaxpart=@bantaxpart,");
            strSql.Append("isalreadybalance=@isalreadybalance");
            strSql.Append(" where id=@id  ");
            SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt),
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@userid", SqlDbType.BigInt),
					new SqlParameter("@dealwithuserid", SqlDbType.BigInt),
					new SqlParameter("@randomnumber", SqlDbType.BigInt),
					new SqlParameter("@periodid", SqlDbType.BigInt),
					new SqlParameter("@nowgametype", SqlDbType.BigInt),
					new SqlParameter("@nowbettype", SqlDbType.BigInt),
					new SqlParameter("@totalmoney", SqlDbType.BigInt),
					new SqlParameter("@winmoney", SqlDbType.BigInt),
					new SqlParameter("@nowbetmoney", SqlDbType.BigInt),
					new SqlParameter("@bantaxmoney", SqlDbType.Int),
					new SqlParameter("@bantaxpart", SqlDbType.Int),
					new SqlParameter("@isalreadybalance", SqlDbType.Int)};
            parameters[0].Value = model.id;
            parameters[1].Value = model.siteid;
            parameters[2].Value = model.userid;
            parameters[3].Value = model.dealwithuserid;
            parameters[4].Value = model.randomnumber;
            parameters[5].Value = model.periodid;
            parameters[6].Value = model.nowgametype;
            parameters[7].Value = model.nowbettype;
            parameters[8].Value = model.totalmoney;
            parameters[9].Value = model.winmoney;
            parameters[10].Value = model.nowbetmoney;
            parameters[11].Value = model.bantaxmoney;
            parameters[12].Value = model.bantaxpart;
            parameters[13].Value = model.isalreadybalance;
            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(long siteid, long id)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from wap2_games_happyTen_bet ");
            strSql.Append(" where siteid=@siteid and id=@id ");
            SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@id", SqlDbType.BigInt)			};
            parameters[0].Value = siteid;
            parameters[1].Value = id;

            DbHelperSQL.ExecuteNonQuery(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }

        public long GetListCount_Money(string strWhere)
        {
            long _count = 0;

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sum(nowbetmoney) as id");
            strSql.Append(" FROM wap2_games_happyTen_bet ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["id"].ToString() != "")
                    {
                        _count = long.Parse(dr["id"].ToString());
                    }
                }
                return _count;
            }
            return 0;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model GetModel(long siteid, long id)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 id,siteid,userid,dealwithuserid,randomnumber,periodid,nowgametype,nowbettype,totalmoney,winmoney,nowbetmoney,bantaxmoney,bantaxpart,isalreadybalance from wap2_games_happyTen_bet ");
            strSql.Append(" where siteid=@siteid and id=@id ");
            SqlParameter[] parameters = {
					new SqlParameter("@siteid", SqlDbType.BigInt),
					new SqlParameter("@id", SqlDbType.BigInt)			};
            parameters[0].Value = siteid;
            parameters[1].Value = id;

            BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model model = new BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model();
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
                if (ds.Tables[0].Rows[0]["userid"].ToString() != "")
                {
                    model.userid = long.Parse(ds.Tables[0].Rows[0]["userid"].ToString());
                }
                if (ds.Tables[0].Rows[0]["dealwithuserid"].ToString() != "")
                {
                    model.dealwithuserid = long.Parse(ds.Tables[0].Rows[0]["dealwithuserid"].ToString());
                }
                if (ds.Tables[0].Rows[0]["randomnumber"].ToString() != "")
                {
                    model.randomnumber = long.Parse(ds.Tables[0].Rows[0]["randomnumber"].ToString());
                }
                if (ds.Tables[0].Rows[0]["periodid"].ToString() != "")
                {
                    model.periodid = long.Parse(ds.Tables[0].Rows[0]["periodid"].ToString());
                }
                if (ds.Tables[0].Rows[0]["nowgametype"].ToString() != "")
                {
                    model.nowgametype = long.Parse(ds.Tables[0].Rows[0]["nowgametype"].ToString());
                }
                if (ds.Tables[0].Rows[0]["nowbettype"].ToString() != "")
                {
                    model.nowbettype = long.Parse(ds.Tables[0].Rows[0]["nowbettype"].ToString());
                }
                if (ds.Tables[0].Rows[0]["totalmoney"].ToString() != "")
                {
                    model.totalmoney = long.Parse(ds.Tables[0].Rows[0]["totalmoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["winmoney"].ToString() != "")
                {
                    model.winmoney = long.Parse(ds.Tables[0].Rows[0]["winmoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["nowbetmoney"].ToString() != "")
                {
                    model.nowbetmoney = long.Parse(ds.Tables[0].Rows[0]["nowbetmoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bantaxmoney"].ToString() != "")
                {
                    model.bantaxmoney = long.Parse(ds.Tables[0].Rows[0]["bantaxmoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bantaxpart"].ToString() != "")
                {
                    model.bantaxpart = long.Parse(ds.Tables[0].Rows[0]["bantaxpart"].ToString());
                }
                if (ds.Tables[0].Rows[0]["isalreadybalance"].ToString() != "")
                {
                    model.isalreadybalance = long.Parse(ds.Tables[0].Rows[0]["isalreadybalance"].ToString());
                }
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 获得记录列表
        /// </summary>
        public int GetListCount(string strWhere)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*)");
            strSql.Append(" FROM wap2_games_happyTen_bet ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return int.Parse(DbHelperSQL.ExecuteScalar(_ConnStr, CommandType.Text, strSql.ToString()).ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id,siteid,userid,dealwithuserid,randomnumber,periodid,nowgametype,nowbettype,totalmoney,winmoney,nowbetmoney,bantaxmoney,bantaxpart,isalreadybalance ");
            strSql.Append(" FROM wap2_games_happyTen_bet ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" id,siteid,userid,dealwithuserid,randomnumber,periodid,nowgametype,nowbettype,totalmoney,winmoney,nowbetmoney,bantaxmoney,bantaxpart,isalreadybalance ");
            strSql.Append(" FROM wap2_games_happyTen_bet ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (filedOrder.Trim() != "")
            {
                strSql.Append(" order by " + filedOrder);
            }
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, int OrderType, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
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
            parameters[0].Value = "wap2_games_happyTen_bet";
            parameters[1].Value = "bantaxpart";
            parameters[2].Value = PageSize;
            parameters[3].Value = PageIndex;
            parameters[4].Value = 0;
            parameters[5].Value = OrderType;
            parameters[6].Value = strWhere;
            return DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString(), parameters);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string ShowFldName, string OrderfldName, int TotalCount, int OrderType)
        {
            StringBuilder strSql = new StringBuilder();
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
            parameters[0].Value = "wap2_games_happyTen_bet";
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
        public List<wap2_games_happyTen_bet_Model> GetListVo_Win(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model model = null;
            StringBuilder strSql = new StringBuilder();
            List<BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model> list = new List<BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model>();
            strSql.Append("exec UP_GetRecordByPageOrder @tblName,@fldName,@OrderfldName,@StatfldName,@TotalCount,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
            SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar, 255),
					new SqlParameter("@OrderfldName", SqlDbType.VarChar, 255),
					new SqlParameter("@StatfldName", SqlDbType.VarChar, 255),
					new SqlParameter("@TotalCount", SqlDbType.BigInt),
					new SqlParameter("@PageSize", SqlDbType.BigInt),
					new SqlParameter("@PageIndex", SqlDbType.BigInt),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar,1000),
					};
            parameters[0].Value = "wap2_games_happyTen_bet";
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
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    model = new BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model();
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
                    if (dr["dealwithuserid"].ToString() != "")
                    {
                        model.dealwithuserid = long.Parse(dr["dealwithuserid"].ToString());
                    }
                    if (dr["randomnumber"].ToString() != "")
                    {
                        model.randomnumber = long.Parse(dr["randomnumber"].ToString());
                    }
                    if (dr["periodid"].ToString() != "")
                    {
                        model.periodid = long.Parse(dr["periodid"].ToString());
                    }
                    if (dr["nowgametype"].ToString() != "")
                    {
                        model.nowgametype = long.Parse(dr["nowgametype"].ToString());
                    }
                    if (dr["nowbettype"].ToString() != "")
                    {
                        model.nowbettype = long.Parse(dr["nowbettype"].ToString());
                    }
                    if (dr["totalmoney"].ToString() != "")
                    {
                        model.totalmoney = long.Parse(dr["totalmoney"].ToString());
                    }
                    if (dr["winmoney"].ToString() != "")
                    {
                        model.winmoney = long.Parse(dr["winmoney"].ToString());
                    }
                    if (dr["nowbetmoney"].ToString() != "")
                    {
                        model.nowbetmoney = long.Parse(dr["nowbetmoney"].ToString());
                    }
                    if (dr["bantaxmoney"].ToString() != "")
                    {
                        model.bantaxmoney = long.Parse(dr["bantaxmoney"].ToString());
                    }
                    if (dr["bantaxpart"].ToString() != "")
                    {
                        model.bantaxpart = long.Parse(dr["bantaxpart"].ToString());
                    }
                    if (dr["isalreadybalance"].ToString() != "")
                    {
                        model.isalreadybalance = long.Parse(dr["isalreadybalance"].ToString());
                    }

                    list.Add(model);
                }
                return list;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model> GetListVo(long PageSize, long PageIndex, string strWhere, string ShowFldName, string OrderfldName, long TotalCount, int OrderType)
        {
            BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model model = null;
            StringBuilder strSql = new StringBuilder();
            List<BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model> list = new List<BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model>();
            strSql.Append("exec UP_GetRecordByPageOrder @tblName,@fldName,@OrderfldName,@StatfldName,@TotalCount,@PageSize,@PageIndex,@IsReCount,@OrderType,@strWhere");
            SqlParameter[] parameters = {
					new SqlParameter("@tblName", SqlDbType.VarChar),
					new SqlParameter("@fldName", SqlDbType.VarChar, 255),
					new SqlParameter("@OrderfldName", SqlDbType.VarChar, 255),
					new SqlParameter("@StatfldName", SqlDbType.VarChar, 255),
					new SqlParameter("@TotalCount", SqlDbType.BigInt),
					new SqlParameter("@PageSize", SqlDbType.BigInt),
					new SqlParameter("@PageIndex", SqlDbType.BigInt),
					new SqlParameter("@IsReCount", SqlDbType.Int),
					new SqlParameter("@OrderType", SqlDbType.Bit),
					new SqlParameter("@strWhere", SqlDbType.VarChar,1000),
					};
            parameters[0].Value = "wap2_games_happyTen_bet";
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
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    model = new BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model();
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
                    if (dr["dealwithuserid"].ToString() != "")
                    {
                        model.dealwithuserid = long.Parse(dr["dealwithuserid"].ToString());
                    }
                    if (dr["randomnumber"].ToString() != "")
                    {
                        model.randomnumber = long.Parse(dr["randomnumber"].ToString());
                    }
                    if (dr["periodid"].ToString() != "")
                    {
                        model.periodid = long.Parse(dr["periodid"].ToString());
                    }
                    if (dr["nowgametype"].ToString() != "")
                    {
                        model.nowgametype = long.Parse(dr["nowgametype"].ToString());
                    }
                    if (dr["nowbettype"].ToString() != "")
                    {
                        model.nowbettype = long.Parse(dr["nowbettype"].ToString());
                    }
                    if (dr["totalmoney"].ToString() != "")
                    {
                        model.totalmoney = long.Parse(dr["totalmoney"].ToString());
                    }
                    if (dr["winmoney"].ToString() != "")
                    {
                        model.winmoney = long.Parse(dr["winmoney"].ToString());
                    }
                    if (dr["nowbetmoney"].ToString() != "")
                    {
                        model.nowbetmoney = long.Parse(dr["nowbetmoney"].ToString());
                    }
                    if (dr["bantaxmoney"].ToString() != "")
                    {
                        model.bantaxmoney = long.Parse(dr["bantaxmoney"].ToString());
                    }
                    if (dr["bantaxpart"].ToString() != "")
                    {
                        model.bantaxpart = long.Parse(dr["bantaxpart"].ToString());
                    }
                    if (dr["isalreadybalance"].ToString() != "")
                    {
                        model.isalreadybalance = long.Parse(dr["isalreadybalance"].ToString());
                    }

                    list.Add(model);
                }
                return list;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<wap2_games_happyTen_bet_Model> GetListVo_ALL(string strWhere)
        {
            BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model model = null;
            List<BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model> list = new List<BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id,siteid,userid,dealwithuserid,randomnumber,periodid,nowgametype,nowbettype,totalmoney,winmoney,nowbetmoney,bantaxmoney,bantaxpart,isalreadybalance ");
            strSql.Append(" FROM wap2_games_happyTen_bet ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = DbHelperSQL.ExecuteDataset(_ConnStr, CommandType.Text, strSql.ToString());
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    model = new BralaRia.ClassManager.Model.wap2_games_happyTen_bet_Model();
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
                    if (dr["dealwithuserid"].ToString() != "")
                    {
                        model.dealwithuserid = long.Parse(dr["dealwithuserid"].ToString());
                    }
                    if (dr["randomnumber"].ToString() != "")
                    {
                        model.randomnumber = long.Parse(dr["randomnumber"].ToString());
                    }
                    if (dr["periodid"].ToString() != "")
                    {
                        model.periodid = long.Parse(dr["periodid"].ToString());
                    }
                    if (dr["nowgametype"].ToString() != "")
                    {
                        model.nowgametype = long.Parse(dr["nowgametype"].ToString());
                    }
                    if (dr["nowbettype"].ToString() != "")
                    {
                        model.nowbettype = long.Parse(dr["nowbettype"].ToString());
                    }
                    if (dr["totalmoney"].ToString() != "")
                    {
                        model.totalmoney = long.Parse(dr["totalmoney"].ToString());
                    }
                    if (dr["winmoney"].ToString() != "")
                    {
                        model.winmoney = long.Parse(dr["winmoney"].ToString());
                    }
                    if (dr["nowbetmoney"].ToString() != "")
                    {
                        model.nowbetmoney = long.Parse(dr["nowbetmoney"].ToString());
                    }
                    if (dr["bantaxmoney"].ToString() != "")
                    {
                        model.bantaxmoney = long.Parse(dr["bantaxmoney"].ToString());
                    }
                    if (dr["bantaxpart"].ToString() != "")
                    {
                        model.bantaxpart = long.Parse(dr["bantaxpart"].ToString());
                    }
                    if (dr["isalreadybalance"].ToString() != "")
                    {
                        model.isalreadybalance = long.Parse(dr["isalreadybalance"].ToString());
                    }

                    list.Add(model);
                }
                return list;
            }
            else
            {
                return null;
            }
        }
        #endregion  BasicMethod
        #region  ExtensionMethod

        #endregion  ExtensionMethod
    }
}
