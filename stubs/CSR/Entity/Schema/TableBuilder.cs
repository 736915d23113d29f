// Stand-in for the in-house CSR framework (not served): base of the per-engine table builders; creates a missing table and adds the columns an existing one lacks.
using System;
using System.Collections.Generic;
using System.Linq;

namespace CSR.Entity.Schema
{
    public abstract class TableBuilder : IDisposable
    {
        protected TableBuilder(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }

        public void BuildTable(TableModel table)
        {
            if (!ExistsTable(table))
            {
                CreateTable(table);
                return;
            }
            HashSet<string> existing = new HashSet<string>(GetColumnNames(table), StringComparer.OrdinalIgnoreCase);
            foreach (ColumnModel column in table.Columns.Where(c => !existing.Contains(c.Name)))
            {
                AddColumn(table, column);
            }
        }

        protected abstract bool ExistsTable(TableModel table);

        protected abstract void CreateTable(TableModel table);

        protected abstract IEnumerable<string> GetColumnNames(TableModel table);

        protected abstract void AddColumn(TableModel table, ColumnModel column);

        public virtual void Dispose()
        {
        }
    }
}
