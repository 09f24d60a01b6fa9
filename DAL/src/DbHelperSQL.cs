/*
 * Runs SQL text and stored procedures against SQL Server for every data class, each call opening
 * its own connection from a connection string read once from appSettings. The public methods hand
 * command setup to PrepareCommand, which opens the connection and attaches the parameters. They
 * then execute, clear the parameter collection, and return a count, scalar, reader or DataSet.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
namespace Maticsoft.DBUtility
{
	/// <summary>
	/// 数据访问基础类(基于SQLServer): each call opens its own connection from
	/// appSettings["ConnectionString"].
	/// </summary>
	public abstract class DbHelperSQL
	{
		/// <summary>
		/// Read once when the type initializes and shared by every call, since the field is static.
		/// </summary>
		public static string connectionString = ConfigurationManager.AppSettings["ConnectionString"];
		public DbHelperSQL()
		{}

		/// <summary>
		/// 是否存在: true when the count the query gives is not 0
		/// </summary>
		public static bool Exists(string strSql, params SqlParameter[] cmdParms)
		{
			object obj = GetSingle(strSql, cmdParms);
			int cmdresult;
			if (obj == null)
			{
				cmdresult = 0;
			}
			else
			{
				// The scalar is parsed through its string form: a count of 3 becomes "3" and then
				// 3, giving true, while null from GetSingle counts as 0.
				cmdresult = int.Parse(obj.ToString());
			}
			return cmdresult != 0;
		}

		/// <summary>
		/// 执行SQL语句，返回影响的记录数
		/// </summary>
		public static int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
		{
			using (SqlConnection connection = new SqlConnection(connectionString))
			{
				using (SqlCommand cmd = new SqlCommand())
				{
					PrepareCommand(cmd, connection, SQLString, cmdParms);
					int rows = cmd.ExecuteNonQuery();
					// Clearing detaches the SqlParameter objects, which can belong to only one
					// command's collection at a time, so callers may reuse them on another
					// command.
					cmd.Parameters.Clear();
					return rows;
				}
			}
		}

		/// <summary>
		/// 执行一条计算查询结果语句，返回查询结果（object）: null for no row or DBNull
		/// </summary>
		public static object GetSingle(string SQLString, params SqlParameter[] cmdParms)
		{
			using (SqlConnection connection = new SqlConnection(connectionString))
			{
				using (SqlCommand cmd = new SqlCommand())
				{
					PrepareCommand(cmd, connection, SQLString, cmdParms);
					object obj = cmd.ExecuteScalar();
					cmd.Parameters.Clear();
					// A query that yields no row and one whose first column is NULL both come back
					// as null, so callers need to test only for null.
					if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
					{
						return null;
					}
					return obj;
				}
			}
		}

		/// <summary>
		/// 执行查询语句，返回SqlDataReader; closing the reader closes its connection
		/// </summary>
		public static SqlDataReader ExecuteReader(string SQLString, params SqlParameter[] cmdParms)
		{
			SqlConnection connection = new SqlConnection(connectionString);
			SqlCommand cmd = new SqlCommand();
			PrepareCommand(cmd, connection, SQLString, cmdParms);
			// The connection stays open for the reader and closes when the caller closes the
			// reader; a reader that is never closed keeps its connection in use.
			SqlDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
			cmd.Parameters.Clear();
			return myReader;
		}

		/// <summary>
		/// 执行查询语句，返回DataSet
		/// </summary>
		public static DataSet Query(string SQLString, params SqlParameter[] cmdParms)
		{
			using (SqlConnection connection = new SqlConnection(connectionString))
			{
				SqlCommand cmd = new SqlCommand();
				PrepareCommand(cmd, connection, SQLString, cmdParms);
				using (SqlDataAdapter da = new SqlDataAdapter(cmd))
				{
					DataSet ds = new DataSet();
					// The result table is named "ds", but callers index it as Tables[0]. The
					// connection is already open, so Fill uses it as is, and the using block
					// closes it.
					da.Fill(ds, "ds");
					cmd.Parameters.Clear();
					return ds;
				}
			}
		}

		private static void PrepareCommand(SqlCommand cmd, SqlConnection conn, string cmdText, SqlParameter[] cmdParms)
		{
			if (conn.State != ConnectionState.Open)
				conn.Open();
			cmd.Connection = conn;
			cmd.CommandText = cmdText;
			cmd.CommandType = CommandType.Text;
			if (cmdParms != null)
			{
				foreach (SqlParameter parameter in cmdParms)
				{
					// A null Value would make the parameter count as not supplied, so input
					// parameters get DBNull.Value and store SQL NULL; output parameters are left
					// as they are.
					if ((parameter.Direction == ParameterDirection.Input || parameter.Direction == ParameterDirection.InputOutput) && parameter.Value == null)
						parameter.Value = DBNull.Value;
					cmd.Parameters.Add(parameter);
				}
			}
		}

		/// <summary>
		/// 执行存储过程，返回影响的行数; output values come back through the parameters
		/// </summary>
		public static int RunProcedure(string storedProcName, IDataParameter[] parameters, out int rowsAffected)
		{
			using (SqlConnection connection = new SqlConnection(connectionString))
			{
				connection.Open();
				SqlCommand command = new SqlCommand(storedProcName, connection);
				command.CommandType = CommandType.StoredProcedure;
				// Each element must be a SqlParameter, because the loop casts every IDataParameter
				// to that type.
				foreach (SqlParameter parameter in parameters)
				{
					if ((parameter.Direction == ParameterDirection.Input || parameter.Direction == ParameterDirection.InputOutput) && parameter.Value == null)
						parameter.Value = DBNull.Value;
					command.Parameters.Add(parameter);
				}
				rowsAffected = command.ExecuteNonQuery();
				command.Parameters.Clear();
				return rowsAffected;
			}
		}
	}
}
