// Stand-in for the in-house CSR framework (not served): Oracle column types for the entity properties, as EF6 maps them.
using System;
using CSR.Entity.Schema;

namespace CSR.Oracle.Entity.Schema
{
    public class OracleModelBuilder : ModelBuilder
    {
        protected override string GetDbType(ColumnModel column)
        {
            Type t = column.ClrType;
            if (t == typeof(string))
                return column.MaxLength.HasValue && column.MaxLength.Value <= 2000 ? "NVARCHAR2(" + column.MaxLength.Value + ")" : "NCLOB";
            if (t == typeof(bool))
                return "NUMBER(1)";
            if (t == typeof(byte) || t == typeof(sbyte))
                return "NUMBER(3)";
            if (t == typeof(short) || t == typeof(ushort))
                return "NUMBER(5)";
            if (t == typeof(int) || t == typeof(uint))
                return "NUMBER(10)";
            if (t == typeof(long) || t == typeof(ulong))
                return "NUMBER(19)";
            if (t == typeof(float))
                return "BINARY_FLOAT";
            if (t == typeof(double))
                return "BINARY_DOUBLE";
            if (t == typeof(decimal))
                return "NUMBER(18,2)";
            if (t == typeof(DateTime))
                return "DATE";
            if (t == typeof(DateTimeOffset))
                return "TIMESTAMP WITH TIME ZONE";
            if (t == typeof(TimeSpan))
                return "INTERVAL DAY TO SECOND";
            if (t == typeof(Guid))
                return "RAW(16)";
            if (t == typeof(byte[]))
                return "BLOB";
            return "NCLOB";
        }
    }
}
