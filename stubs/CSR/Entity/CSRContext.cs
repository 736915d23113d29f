// Stand-in for the in-house CSR framework (not served): EF6 DbContext base with an explicit transaction scope (BeginTransaction/Commit).
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace CSR.Entity
{
    public abstract class CSRContext : DbContext
    {
        private DbContextTransaction transaction;

        protected CSRContext(DbConnection connection)
            : base(connection, true)
        {
        }

        /// <summary>
        /// Starts a transaction on this context. Disposing the returned scope rolls back whatever
        /// was not committed with Commit().
        /// </summary>
        public IDisposable BeginTransaction()
        {
            transaction = Database.BeginTransaction();
            return new TransactionScope(this, transaction);
        }

        /// <summary>Commits the transaction started by BeginTransaction().</summary>
        public void Commit()
        {
            if (transaction == null)
            {
                throw new InvalidOperationException("No transaction was started with BeginTransaction().");
            }
            transaction.Commit();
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
                // DbContextTransaction rolls back on Dispose unless it was committed.
                owned.Dispose();
                if (context.transaction == owned)
                {
                    context.transaction = null;
                }
                context = null;
            }
        }
    }
}
