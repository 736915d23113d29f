// Stand-in for the in-house CSR framework (not served): reads an entity's mapping from its data annotations, as EF6 maps it.
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;

namespace CSR.Entity.Schema
{
    public abstract class ModelBuilder : IModelBuilder
    {
        public TableModel BuildTable(Type entityType)
        {
            TableAttribute tableAttr = entityType.GetCustomAttribute<TableAttribute>();
            TableModel table = new TableModel { Name = tableAttr != null ? tableAttr.Name : entityType.Name };

            PropertyInfo[] properties = entityType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0
                    && p.GetCustomAttribute<NotMappedAttribute>() == null && IsScalar(p.PropertyType))
                .ToArray();

            // EF6 conventions: [Key] properties, else a property named Id or <Type>Id.
            PropertyInfo[] keys = properties.Where(p => p.GetCustomAttribute<KeyAttribute>() != null).ToArray();
            if (keys.Length == 0)
            {
                keys = properties.Where(p => string.Equals(p.Name, "Id", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(p.Name, entityType.Name + "Id", StringComparison.OrdinalIgnoreCase)).Take(1).ToArray();
            }

            foreach (PropertyInfo p in properties)
            {
                Type underlying = Nullable.GetUnderlyingType(p.PropertyType);
                Type clrType = underlying ?? p.PropertyType;
                if (clrType.IsEnum)
                {
                    clrType = Enum.GetUnderlyingType(clrType);
                }

                ColumnAttribute columnAttr = p.GetCustomAttribute<ColumnAttribute>();
                MaxLengthAttribute maxLength = p.GetCustomAttribute<MaxLengthAttribute>();
                StringLengthAttribute stringLength = p.GetCustomAttribute<StringLengthAttribute>();
                DatabaseGeneratedAttribute generated = p.GetCustomAttribute<DatabaseGeneratedAttribute>();
                bool isKey = keys.Contains(p);

                ColumnModel column = new ColumnModel
                {
                    Name = columnAttr != null && !string.IsNullOrEmpty(columnAttr.Name) ? columnAttr.Name : p.Name,
                    ClrType = clrType,
                    IsKey = isKey,
                    // A single integer key is an identity column unless [DatabaseGenerated] says otherwise.
                    IsIdentity = generated != null
                        ? generated.DatabaseGeneratedOption == DatabaseGeneratedOption.Identity
                        : isKey && keys.Length == 1 && (clrType == typeof(int) || clrType == typeof(long) || clrType == typeof(short)),
                    IsNullable = !isKey && p.GetCustomAttribute<RequiredAttribute>() == null
                        && (underlying != null || !p.PropertyType.IsValueType),
                    MaxLength = maxLength != null && maxLength.Length > 0 ? maxLength.Length
                        : stringLength != null ? stringLength.MaximumLength : null,
                };
                column.DbType = columnAttr != null && !string.IsNullOrEmpty(columnAttr.TypeName) ? columnAttr.TypeName : GetDbType(column);
                table.Columns.Add(column);
            }

            return table;
        }

        /// <summary>The engine's column type for a column.</summary>
        protected abstract string GetDbType(ColumnModel column);

        private static bool IsScalar(Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                || t == typeof(DateTimeOffset) || t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(byte[]);
        }
    }
}
