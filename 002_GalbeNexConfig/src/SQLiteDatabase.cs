/*
 * Ties the general database base class to System.Data.SQLite's provider factory. It also quotes
 * columns in square brackets and prefixes parameters with @, matching the SQL in SQLiteConfig.
 */
using System.Data.SQLite;

namespace GalbeNex.Config
{
    /// <summary>
    /// SQLIte数据库
    /// </summary>
    class SQLiteDatabase : CSR.DataAccess.Database
    {
        public SQLiteDatabase(string connectionString)
            : base(connectionString, SQLiteFactory.Instance)
        {

        }

        public override string EscapeColumn(string column)
        {
            return string.Format("[{0}]", column);
        }

        public override string EscapeParameterName(string name)
        {
            return string.Format("@{0}", name);
        }
    }
}
