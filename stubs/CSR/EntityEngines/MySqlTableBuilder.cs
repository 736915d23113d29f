// Stand-in for the in-house CSR framework (not served): creates and extends MySQL tables.
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using CSR.Entity.Schema;

namespace CSR.MySql.Entity.Schema
{
    public class MySqlTableBuilder : TableBuilder
    {
        private DbConnection connection;

        public MySqlTableBuilder(string connectionString)
            : base(connectionString)
        {
        }

        private DbConnection Connection
        {
            get { return connection ?? (connection = EngineDb.Open(EngineDb.MySqlProvider, ConnectionString)); }
        }

        protected override bool ExistsTable(TableModel table)
        {
            return EngineDb.Count(Connection, "SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @name", "@name", table.Name) > 0;
        }

        protected override void CreateTable(TableModel table)
        {
            List<ColumnModel> keys = table.Columns.Where(c => c.IsKey).ToList();
            string sql = "CREATE TABLE " + Quote(table.Name) + " ("
                + string.Join(", ", table.Columns.Select(c => Quote(c.Name) + " " + c.DbType
                    + (c.IsNullable ? " NULL" : " NOT NULL") + (c.IsIdentity ? " AUTO_INCREMENT" : "")))
                + (keys.Count > 0 ? ", PRIMARY KEY (" + string.Join(", ", keys.Select(c => Quote(c.Name))) + ")" : "")
                + ") DEFAULT CHARSET=utf8";
            EngineDb.Execute(Connection, sql);
        }

        protected override IEnumerable<string> GetColumnNames(TableModel table)
        {
            return EngineDb.Strings(Connection, "SELECT COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @name", "@name", table.Name);
        }

        /// <summary>An added column allows NULL, because the rows already there have no value.</summary>
        protected override void AddColumn(TableModel table, ColumnModel column)
        {
            EngineDb.Execute(Connection, "ALTER TABLE " + Quote(table.Name) + " ADD COLUMN " + Quote(column.Name) + " " + column.DbType + " NULL");
        }

        public override void Dispose()
        {
            if (connection != null)
            {
                connection.Dispose();
                connection = null;
            }
        }

        private static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }
    }
}
