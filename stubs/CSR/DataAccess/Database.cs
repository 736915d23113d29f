// Stand-in for the in-house CSR framework (not served): a small ADO.NET helper over any DbProviderFactory.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace CSR.DataAccess
{
    /// <summary>
    /// One open connection per instance (opened on first use, closed on Dispose). CommandText and the
    /// parameters added with AddParameter (names as given, e.g. "@node") are sent on each Execute…,
    /// inside the transaction begun with BeginTransaction while it lasts. Disposing the value of
    /// BeginTransaction without Commit rolls the work back.
    /// </summary>
    public abstract class Database : IDisposable
    {
        private readonly string connectionString;
        private readonly DbProviderFactory factory;
        private readonly List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
        private DbConnection connection;
        private DbTransaction transaction;

        public string CommandText { get; set; }

        protected Database(string connectionString, DbProviderFactory factory)
        {
            this.connectionString = connectionString;
            this.factory = factory;
        }

        public virtual string EscapeColumn(string column)
        {
            return column;
        }

        public virtual string EscapeParameterName(string name)
        {
            return name;
        }

        public void ClearParameters()
        {
            parameters.Clear();
        }

        public void AddParameter(string name, object value)
        {
            parameters.Add(new KeyValuePair<string, object>(name, value ?? DBNull.Value));
        }

        private DbConnection Connection
        {
            get
            {
                if (connection == null)
                {
                    connection = factory.CreateConnection();
                    connection.ConnectionString = connectionString;
                }
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }
                return connection;
            }
        }

        private DbCommand CreateCommand()
        {
            DbCommand cmd = Connection.CreateCommand();
            cmd.CommandText = CommandText;
            cmd.Transaction = transaction;
            foreach (var p in parameters)
            {
                DbParameter dp = cmd.CreateParameter();
                dp.ParameterName = p.Key;
                dp.Value = p.Value;
                cmd.Parameters.Add(dp);
            }
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (DbCommand cmd = CreateCommand())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            using (DbCommand cmd = CreateCommand())
            {
                return cmd.ExecuteScalar();
            }
        }

        public IDisposable BeginTransaction()
        {
            transaction = Connection.BeginTransaction();
            return new TransactionScope(this);
        }

        public void Commit()
        {
            if (transaction != null)
            {
                transaction.Commit();
                transaction.Dispose();
                transaction = null;
            }
        }

        private void Rollback()
        {
            if (transaction != null)
            {
                try
                {
                    transaction.Rollback();
                }
                catch
                {
                }
                transaction.Dispose();
                transaction = null;
            }
        }

        public void Dispose()
        {
            Rollback();
            if (connection != null)
            {
                connection.Dispose();
                connection = null;
            }
        }

        private sealed class TransactionScope : IDisposable
        {
            private Database db;

            public TransactionScope(Database db)
            {
                this.db = db;
            }

            public void Dispose()
            {
                if (db != null)
                {
                    db.Rollback();
                    db = null;
                }
            }
        }
    }
}
