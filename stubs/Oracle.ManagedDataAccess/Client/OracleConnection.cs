// Stand-in for Oracle.ManagedDataAccess (not served): a connection object that holds its settings; no Oracle client or server is here, so opening it fails.
using System;
using System.Data;
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>
    /// Holds an Oracle connection string. The wire protocol is not part of this stand-in: Open
    /// reports that no Oracle client is available, the way a real client reports an unreachable
    /// server.
    /// </summary>
    public sealed class OracleConnection : DbConnection
    {
        private ConnectionState state = ConnectionState.Closed;

        public OracleConnection()
        {
        }

        public OracleConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString { get; set; }

        public override string Database
        {
            get { return new OracleConnectionStringBuilder(ConnectionString ?? string.Empty).UserID.ToUpper(); }
        }

        public override string DataSource
        {
            get { return new OracleConnectionStringBuilder(ConnectionString ?? string.Empty).DataSource; }
        }

        public override string ServerVersion
        {
            get { return string.Empty; }
        }

        public override ConnectionState State
        {
            get { return state; }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException("Oracle has no ChangeDatabase.");
        }

        public override void Close()
        {
            state = ConnectionState.Closed;
        }

        public override void Open()
        {
            throw new InvalidOperationException("Oracle.ManagedDataAccess stand-in: no Oracle client is available here (" + DataSource + ").");
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new InvalidOperationException("The connection is not open.");
        }

        protected override DbCommand CreateDbCommand()
        {
            throw new InvalidOperationException("Oracle.ManagedDataAccess stand-in: no Oracle client is available here.");
        }
    }
}
