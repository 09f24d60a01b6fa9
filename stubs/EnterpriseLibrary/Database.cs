// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data (Enterprise Library's data block), which
// NuGet does not serve. Only the members the DAL calls, doing the real work through
// System.Data.SqlClient with the connection strings of the caller's config file.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    /// <summary>
    /// Makes the Database named in connectionStrings; the default one is named by
    /// appSettings["defaultDatabase"].
    /// </summary>
    public static class DatabaseFactory
    {
        public static Database CreateDatabase()
        {
            return CreateDatabase(ConfigurationManager.AppSettings["defaultDatabase"]);
        }

        public static Database CreateDatabase(string name)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            if (settings == null)
                throw new InvalidOperationException("No connection string named '" + name + "' in the configuration.");
            return new Database(settings.ConnectionString);
        }
    }

    /// <summary>A SQL Server database: commands, parameters and their execution.</summary>
    public class Database
    {
        private readonly string connectionString;

        public Database(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            return new SqlCommand(storedProcedureName) { CommandType = CommandType.StoredProcedure };
        }

        public DbCommand GetSqlStringCommand(string query)
        {
            return new SqlCommand(query) { CommandType = CommandType.Text };
        }

        /// <summary>Adds an input parameter; the name takes '@' if it has none, null goes as DBNull.</summary>
        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name.StartsWith("@") ? name : "@" + name;
            parameter.DbType = dbType;
            parameter.Direction = ParameterDirection.Input;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            using (SqlConnection connection = Open(command))
            {
                DataSet ds = new DataSet();
                new SqlDataAdapter((SqlCommand)command).Fill(ds);
                return ds;
            }
        }

        public object ExecuteScalar(DbCommand command)
        {
            using (SqlConnection connection = Open(command))
            {
                return command.ExecuteScalar();
            }
        }

        private SqlConnection Open(DbCommand command)
        {
            SqlConnection connection = new SqlConnection(connectionString);
            connection.Open();
            command.Connection = connection;
            return connection;
        }
    }
}
