// Stand-in for the in-house CSR framework (not served): creates the SQLite database file named by a connection string.
using System.Data.SQLite;
using System.IO;
using CSR.Entity.Schema;

namespace CSR.SQLite.Entity.Schema
{
    public class SQLiteDatabaseBuilder : DatabaseBuilder
    {
        public SQLiteDatabaseBuilder(string connectionString)
            : base(connectionString)
        {
        }

        public override void CreateDatabase()
        {
            string file = new SQLiteConnectionStringBuilder(ConnectionString).DataSource;
            if (File.Exists(file))
            {
                return;
            }
            string dir = Path.GetDirectoryName(Path.GetFullPath(file));
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            SQLiteConnection.CreateFile(file);
        }
    }
}
