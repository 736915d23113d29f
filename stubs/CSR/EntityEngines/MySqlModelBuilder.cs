// Stand-in for the in-house CSR framework (not served): MySQL column types for the entity properties, as EF6 maps them.
using System;
using CSR.Entity.Schema;

namespace CSR.MySql.Entity.Schema
{
    public class MySqlModelBuilder : ModelBuilder
    {
        protected override string GetDbType(ColumnModel column)
        {
            Type t = column.ClrType;
            if (t == typeof(string))
                return column.MaxLength.HasValue && column.MaxLength.Value <= 4000 ? "varchar(" + column.MaxLength.Value + ")" : "longtext";
            if (t == typeof(bool))
                return "tinyint(1)";
            if (t == typeof(byte) || t == typeof(sbyte))
                return "tinyint";
            if (t == typeof(short) || t == typeof(ushort))
                return "smallint";
            if (t == typeof(int) || t == typeof(uint))
                return "int";
            if (t == typeof(long) || t == typeof(ulong))
                return "bigint";
            if (t == typeof(float))
                return "float";
            if (t == typeof(double))
                return "double";
            if (t == typeof(decimal))
                return "decimal(18,2)";
            if (t == typeof(DateTime) || t == typeof(DateTimeOffset))
                return "datetime";
            if (t == typeof(TimeSpan))
                return "time";
            if (t == typeof(Guid))
                return "char(36)";
            if (t == typeof(byte[]))
                return "longblob";
            return "longtext";
        }
    }
}
