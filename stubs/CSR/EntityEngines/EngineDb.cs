// Stand-in for the in-house CSR framework (not served): runs the schema builders' SQL through ADO.NET for an engine (MsSql, MySql, Oracle).
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;

namespace CSR.Entity.Schema
{
    /// <summary>
    /// Opens an engine's connection and runs parameterised SQL on it. SQL Server comes with the
    /// framework; MySQL and Oracle are reached through their registered ADO.NET provider
    /// (system.data/DbProviderFactories: "MySql.Data.MySqlClient", "Oracle.ManagedDataAccess.Client").
    /// </summary>
    internal static class EngineDb
    {
        internal const string MySqlProvider = "MySql.Data.MySqlClient";
        internal const string OracleProvider = "Oracle.ManagedDataAccess.Client";

        /// <summary>Opens a connection; provider null means SQL Server.</summary>
        internal static DbConnection Open(string provider, string connectionString)
        {
            DbConnection connection = provider == null
                ? new SqlConnection()
                : DbProviderFactories.GetFactory(provider).CreateConnection();
            connection.ConnectionString = connectionString;
            try
            {
                connection.Open();
            }
            catch
            {
                connection.Dispose();
                throw;
            }
            return connection;
        }

        /// <summary>Builds a command; each args pair is a parameter name (no prefix) and its value.</summary>
        internal static DbCommand Command(DbConnection connection, string sql, params object[] args)
        {
            DbCommand cmd = connection.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = (string)args[i];
                p.Value = args[i + 1] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        internal static void Execute(DbConnection connection, string sql, params object[] args)
        {
            using (DbCommand cmd = Command(connection, sql, args))
            {
                cmd.ExecuteNonQuery();
            }
        }

        internal static long Count(DbConnection connection, string sql, params object[] args)
        {
            using (DbCommand cmd = Command(connection, sql, args))
            {
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

        internal static List<string> Strings(DbConnection connection, string sql, params object[] args)
        {
            List<string> result = new List<string>();
            using (DbCommand cmd = Command(connection, sql, args))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    result.Add(Convert.ToString(reader.GetValue(0)));
                }
            }
            return result;
        }

        /// <summary>Reads the first of the given keys from a connection string, or null.</summary>
        internal static string Get(DbConnectionStringBuilder builder, params string[] keys)
        {
            foreach (string key in keys)
            {
                object value;
                if (builder.TryGetValue(key, out value) && value != null && value.ToString().Length > 0)
                {
                    return value.ToString();
                }
            }
            return null;
        }
    }
}
