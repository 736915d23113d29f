// Stand-in for the in-house CSR framework (not served): EF6 DbContext base with an explicit transaction scope (BeginTransaction/Commit); a context made on the same thread within another's open transaction works in it.
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace CSR.Entity
{
    public abstract class CSRContext : DbContext
    {
        private DbContextTransaction transaction;
        // This thread's context whose transaction is open, and whether this context works in it.
        [ThreadStatic]
        private static CSRContext owner;
        private readonly bool joined;

        protected CSRContext(DbConnection connection)
            : this(connection, owner != null && owner.Database.Connection.ConnectionString == connection.ConnectionString ? owner : null)
        {
        }

        /// <summary>
        /// A context made on a thread while another context of the same database holds an open
        /// transaction works on that context's connection and in its transaction (the DALs open
        /// contexts within another's transaction; a second connection would wait on its lock).
        /// </summary>
        private CSRContext(DbConnection connection, CSRContext outer)
            : base(outer == null ? connection : outer.Database.Connection, outer == null)
        {
            if (outer != null)
            {
                connection.Dispose();
                Database.UseTransaction(outer.transaction.UnderlyingTransaction);
                joined = true;
            }
        }

        /// <summary>
        /// Starts a transaction on this context. Disposing the returned scope rolls back whatever
        /// was not committed with Commit(). A context working in another's transaction starts
        /// none: that context commits or rolls back.
        /// </summary>
        public IDisposable BeginTransaction()
        {
            if (!joined)
            {
                transaction = Database.BeginTransaction();
                owner = owner ?? this;
            }
            return new TransactionScope(this, transaction);
        }

        /// <summary>Commits the transaction started by BeginTransaction().</summary>
        public void Commit()
        {
            if (joined)
            {
                return;
            }
            if (transaction == null)
            {
                throw new InvalidOperationException("No transaction was started with BeginTransaction().");
            }
            transaction.Commit();
            if (owner == this)
            {
                owner = null;
            }
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Table names are the class names (or [Table]), the same names the schema Builder creates.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            base.OnModelCreating(modelBuilder);
        }

        private sealed class TransactionScope : IDisposable
        {
            private CSRContext context;
            private readonly DbContextTransaction owned;

            public TransactionScope(CSRContext context, DbContextTransaction owned)
            {
                this.context = context;
                this.owned = owned;
            }

            public void Dispose()
            {
                if (context == null)
                {
                    return;
                }
                // DbContextTransaction rolls back on Dispose unless it was committed (none is owned
                // by a context working in another's transaction).
                owned?.Dispose();
                if (context.transaction == owned)
                {
                    context.transaction = null;
                }
                if (owner == context)
                {
                    owner = null;
                }
                context = null;
            }
        }
    }
}
