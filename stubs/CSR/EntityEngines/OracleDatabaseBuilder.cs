// Stand-in for the in-house CSR framework (not served): the Oracle "database" of a connection string, which is the login's own schema.
using System.Data.Common;
using CSR.Entity.Schema;

namespace CSR.Oracle.Entity.Schema
{
    public class OracleDatabaseBuilder : DatabaseBuilder
    {
        public OracleDatabaseBuilder(string connectionString)
            : base(connectionString)
        {
        }

        /// <summary>
        /// On Oracle the tables go into the schema of the User Id, which exists with the user, so
        /// there is nothing to create; the connection is opened once to prove the login works.
        /// </summary>
        public override void CreateDatabase()
        {
            using (DbConnection con = EngineDb.Open(EngineDb.OracleProvider, ConnectionString))
            {
            }
        }
    }
}
