/*
 * Each helper opens a new SqlConnection from the given string, builds its command through
 * PrepareCommand, runs it once, and disposes both before returning. PrepareCommand opens the
 * connection and turns null parameter values into DBNull so they reach the server as NULL.
 * Parameters are cleared after running, because a SqlParameter can belong to only one command's
 * collection at a time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace BralaRia.ClassManager.ExUtility
{
	/// <summary>
	/// 数据访问基础类(基于SqlClient)
	/// </summary>
	public abstract class DbHelperSQL
	{
		/// <summary>
		/// 执行查询语句，返回DataSet
		/// </summary>
		public static DataSet ExecuteDataset(string connStr, CommandType commandType, string commandText, params SqlParameter[] parameters)
		{
			using (SqlConnection connection = new SqlConnection(connStr))
			using (SqlCommand cmd = PrepareCommand(connection, commandType, commandText, parameters))
			using (SqlDataAdapter da = new SqlDataAdapter(cmd))
			{
				DataSet ds = new DataSet();
				// Fill uses the connection that PrepareCommand already opened and leaves it open;
				// the using block closes it.
				da.Fill(ds);
				cmd.Parameters.Clear();
				return ds;
			}
		}

		/// <summary>
		/// 执行查询语句，返回第一行第一列
		/// </summary>
		public static object ExecuteScalar(string connStr, CommandType commandType, string commandText, params SqlParameter[] parameters)
		{
			using (SqlConnection connection = new SqlConnection(connStr))
			using (SqlCommand cmd = PrepareCommand(connection, commandType, commandText, parameters))
			{
				object obj = cmd.ExecuteScalar();
				cmd.Parameters.Clear();
				// No row and a DBNull first cell both come back as null, so callers cannot tell
				// the two apart.
				return (obj == null || obj == DBNull.Value) ? null : obj;
			}
		}

		/// <summary>
		/// 执行SQL语句，返回影响的记录数
		/// </summary>
		public static int ExecuteNonQuery(string connStr, CommandType commandType, string commandText, params SqlParameter[] parameters)
		{
			using (SqlConnection connection = new SqlConnection(connStr))
			using (SqlCommand cmd = PrepareCommand(connection, commandType, commandText, parameters))
			{
				int rows = cmd.ExecuteNonQuery();
				cmd.Parameters.Clear();
				return rows;
			}
		}

		private static SqlCommand PrepareCommand(SqlConnection connection, CommandType commandType, string commandText, SqlParameter[] parameters)
		{
			connection.Open();
			SqlCommand cmd = new SqlCommand(commandText, connection);
			cmd.CommandType = commandType;
			if (parameters != null)
			{
				foreach (SqlParameter parameter in parameters)
				{
					if (parameter.Value == null)
					{
						parameter.Value = DBNull.Value;
					}
					cmd.Parameters.Add(parameter);
				}
			}
			return cmd;
		}
	}
}
