// Stand-in for the in-house CSR framework (not served): SQLite column types that System.Data.SQLite reads back as the entity's CLR types.
using System;
using CSR.Entity.Schema;

namespace CSR.SQLite.Entity.Schema
{
    public class SQLiteModelBuilder : ModelBuilder
    {
        protected override string GetDbType(ColumnModel column)
        {
            Type t = column.ClrType;
            // Only "INTEGER PRIMARY KEY" is SQLite's auto-numbered rowid column.
            if (column.IsIdentity)
                return "INTEGER";
            if (t == typeof(string))
                return column.MaxLength.HasValue ? "nvarchar(" + column.MaxLength.Value + ")" : "text";
            if (t == typeof(bool))
                return "bit";
            if (t == typeof(byte) || t == typeof(sbyte))
                return "tinyint";
            if (t == typeof(short) || t == typeof(ushort))
                return "smallint";
            if (t == typeof(int) || t == typeof(uint))
                return "int";
            if (t == typeof(long) || t == typeof(ulong))
                return "bigint";
            if (t == typeof(float))
                return "real";
            if (t == typeof(double))
                return "float";
            if (t == typeof(decimal))
                return "decimal";
            if (t == typeof(DateTime))
                return "datetime";
            if (t == typeof(Guid))
                return "uniqueidentifier";
            if (t == typeof(byte[]))
                return "blob";
            return "text";
        }
    }
}
