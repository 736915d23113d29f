// Stand-in for the in-house CSR framework (not served): creates and extends SQL Server tables.
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace CSR.Entity.Schema
{
    public class MsSqlTableBuilder : TableBuilder
    {
        private DbConnection connection;

        public MsSqlTableBuilder(string connectionString)
            : base(connectionString)
        {
        }

        private DbConnection Connection
        {
            get { return connection ?? (connection = EngineDb.Open(null, ConnectionString)); }
        }

        protected override bool ExistsTable(TableModel table)
        {
            return EngineDb.Count(Connection, "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @name", "@name", table.Name) > 0;
        }

        protected override void CreateTable(TableModel table)
        {
            List<ColumnModel> keys = table.Columns.Where(c => c.IsKey).ToList();
            string sql = "CREATE TABLE " + Quote(table.Name) + " ("
                + string.Join(", ", table.Columns.Select(c => Quote(c.Name) + " " + c.DbType
                    + (c.IsIdentity ? " IDENTITY(1,1)" : "") + (c.IsNullable ? " NULL" : " NOT NULL")))
                + (keys.Count > 0 ? ", PRIMARY KEY (" + string.Join(", ", keys.Select(c => Quote(c.Name))) + ")" : "")
                + ")";
            EngineDb.Execute(Connection, sql);
        }

        protected override IEnumerable<string> GetColumnNames(TableModel table)
        {
            return EngineDb.Strings(Connection, "SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @name", "@name", table.Name);
        }

        /// <summary>An added column allows NULL, because the rows already there have no value.</summary>
        protected override void AddColumn(TableModel table, ColumnModel column)
        {
            EngineDb.Execute(Connection, "ALTER TABLE " + Quote(table.Name) + " ADD " + Quote(column.Name) + " " + column.DbType + " NULL");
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
            return "[" + name.Replace("]", "]]") + "]";
        }
    }
}
