// Stand-in for the in-house CSR framework (not served): creates and extends SQLite tables.
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using CSR.Entity.Schema;

namespace CSR.SQLite.Entity.Schema
{
    public class SQLiteTableBuilder : TableBuilder
    {
        private SQLiteConnection connection;

        public SQLiteTableBuilder(string connectionString)
            : base(connectionString)
        {
        }

        private SQLiteConnection Connection
        {
            get
            {
                if (connection == null)
                {
                    connection = new SQLiteConnection(ConnectionString);
                    connection.Open();
                }
                return connection;
            }
        }

        protected override bool ExistsTable(TableModel table)
        {
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name = @name", Connection))
            {
                cmd.Parameters.AddWithValue("@name", table.Name);
                return System.Convert.ToInt64(cmd.ExecuteScalar()) > 0;
            }
        }

        protected override void CreateTable(TableModel table)
        {
            List<ColumnModel> keys = table.Columns.Where(c => c.IsKey).ToList();
            bool rowidKey = keys.Count == 1 && keys[0].IsIdentity;
            StringBuilder sql = new StringBuilder("CREATE TABLE " + Quote(table.Name) + " (");
            sql.Append(string.Join(", ", table.Columns.Select(c =>
                Quote(c.Name) + " " + c.DbType
                + (rowidKey && c.IsKey ? " PRIMARY KEY AUTOINCREMENT" : "")
                + (c.IsNullable ? "" : " NOT NULL"))));
            if (keys.Count > 0 && !rowidKey)
            {
                sql.Append(", PRIMARY KEY (" + string.Join(", ", keys.Select(c => Quote(c.Name))) + ")");
            }
            sql.Append(")");
            Execute(sql.ToString());
        }

        protected override IEnumerable<string> GetColumnNames(TableModel table)
        {
            List<string> names = new List<string>();
            using (SQLiteCommand cmd = new SQLiteCommand("PRAGMA table_info(" + Quote(table.Name) + ")", Connection))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    names.Add(reader["name"].ToString());
                }
            }
            return names;
        }

        protected override void AddColumn(TableModel table, ColumnModel column)
        {
            // SQLite can add a NOT NULL column only with a default, so added columns allow NULL.
            Execute("ALTER TABLE " + Quote(table.Name) + " ADD COLUMN " + Quote(column.Name) + " " + column.DbType);
        }

        public override void Dispose()
        {
            if (connection != null)
            {
                connection.Dispose();
                connection = null;
            }
        }

        private void Execute(string sql)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, Connection))
            {
                cmd.ExecuteNonQuery();
            }
        }

        private static string Quote(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }
    }
}
