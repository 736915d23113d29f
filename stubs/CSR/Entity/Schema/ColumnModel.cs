// Stand-in for the in-house CSR framework (not served): a column as the schema builders create it.
using System;

namespace CSR.Entity.Schema
{
    public class ColumnModel
    {
        public string Name { get; set; }

        /// <summary>The property type with Nullable&lt;&gt; and enums unwrapped.</summary>
        public Type ClrType { get; set; }

        /// <summary>The engine's column type, set by the engine's model builder.</summary>
        public string DbType { get; set; }

        public bool IsKey { get; set; }

        public bool IsIdentity { get; set; }

        public bool IsNullable { get; set; }

        public int? MaxLength { get; set; }
    }
}
