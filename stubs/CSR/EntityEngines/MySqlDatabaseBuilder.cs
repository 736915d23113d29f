// Stand-in for the in-house CSR framework (not served): creates the MySQL database named by a connection string.
using System.Data.Common;

namespace CSR.MySql.Entity.Schema
{
    public class MySqlDatabaseBuilder : CSR.Entity.Schema.DatabaseBuilder
    {
        public MySqlDatabaseBuilder(string connectionString)
            : base(connectionString)
        {
        }

        /// <summary>
        /// Connects without a database and creates the one the connection string names, when it
        /// does not exist.
        /// </summary>
        public override void CreateDatabase()
        {
            DbConnectionStringBuilder csb = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            string name = CSR.Entity.Schema.EngineDb.Get(csb, "Database", "Initial Catalog");
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            csb.Remove("Database");
            csb.Remove("Initial Catalog");
            using (DbConnection con = CSR.Entity.Schema.EngineDb.Open(CSR.Entity.Schema.EngineDb.MySqlProvider, csb.ConnectionString))
            {
                CSR.Entity.Schema.EngineDb.Execute(con, "CREATE DATABASE IF NOT EXISTS `" + name.Replace("`", "``") + "` DEFAULT CHARACTER SET utf8");
            }
        }
    }
}
