// Stand-in for the in-house CSR framework (not served): creates the SQL Server database named by a connection string.
using System.Data.Common;
using System.Data.SqlClient;

namespace CSR.Entity.Schema
{
    public class MsSqlDatabaseBuilder : DatabaseBuilder
    {
        public MsSqlDatabaseBuilder(string connectionString)
            : base(connectionString)
        {
        }

        /// <summary>
        /// Connects to master and creates the Initial Catalog when it does not exist.
        /// </summary>
        public override void CreateDatabase()
        {
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(ConnectionString);
            string name = csb.InitialCatalog;
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            csb.InitialCatalog = "master";
            using (DbConnection con = EngineDb.Open(null, csb.ConnectionString))
            {
                EngineDb.Execute(con,
                    "IF DB_ID(@name) IS NULL BEGIN DECLARE @sql nvarchar(max) = N'CREATE DATABASE ' + QUOTENAME(@name); EXEC(@sql) END",
                    "@name", name);
            }
        }
    }
}
