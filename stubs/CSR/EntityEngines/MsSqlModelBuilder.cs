// Stand-in for the in-house CSR framework (not served): SQL Server column types for the entity properties, as EF6 maps them.
using System;

namespace CSR.Entity.Schema
{
    public class MsSqlModelBuilder : ModelBuilder
    {
        protected override string GetDbType(ColumnModel column)
        {
            Type t = column.ClrType;
            if (t == typeof(string))
                return column.MaxLength.HasValue && column.MaxLength.Value <= 4000 ? "nvarchar(" + column.MaxLength.Value + ")" : "nvarchar(max)";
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
                return "decimal(18, 2)";
            if (t == typeof(DateTime))
                return "datetime";
            if (t == typeof(DateTimeOffset))
                return "datetimeoffset";
            if (t == typeof(TimeSpan))
                return "time";
            if (t == typeof(Guid))
                return "uniqueidentifier";
            if (t == typeof(byte[]))
                return column.MaxLength.HasValue && column.MaxLength.Value <= 8000 ? "varbinary(" + column.MaxLength.Value + ")" : "varbinary(max)";
            return "nvarchar(max)";
        }
    }
}
