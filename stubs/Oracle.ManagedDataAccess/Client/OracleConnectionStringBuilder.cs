// Stand-in for Oracle.ManagedDataAccess (not served): the connection-string builder, on System.Data.Common.
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>
    /// Parses an Oracle connection string ("Data Source=h:p/sid;User Id=..;Password=..").
    /// </summary>
    public sealed class OracleConnectionStringBuilder : DbConnectionStringBuilder
    {
        public OracleConnectionStringBuilder()
        {
        }

        public OracleConnectionStringBuilder(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// The "User Id" key (also written "UserId" or "UID"); empty when absent.
        /// </summary>
        public string UserID
        {
            get
            {
                foreach (string key in new[] { "User Id", "UserId", "UID" })
                {
                    object value;
                    if (TryGetValue(key, out value) && value != null)
                    {
                        return value.ToString();
                    }
                }
                return string.Empty;
            }
            set { this["User Id"] = value; }
        }

        /// <summary>
        /// The "Data Source" key; empty when absent.
        /// </summary>
        public string DataSource
        {
            get
            {
                object value;
                return TryGetValue("Data Source", out value) && value != null ? value.ToString() : string.Empty;
            }
            set { this["Data Source"] = value; }
        }
    }
}
