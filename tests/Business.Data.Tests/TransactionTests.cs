using System.Linq;
using GalbeNex.Business.Models;
using Xunit;
using Tests.Shared;

namespace Business.Data.Tests
{
    [Collection("BusinessDb")]
    public class TransactionTests
    {
        private readonly BusinessDbFixture db;

        public TransactionTests(BusinessDbFixture db)
        {
            this.db = db;
        }

        [Fact]
        public void UncommittedTransactionLeavesNothingBehind()
        {
            using (GalbeNexContext context = db.Open())
            {
                using (context.BeginTransaction())
                {
                    context.Department.Add(new Department { Name = "rolled-back", Level = 1, DomainId = 0 });
                    Assert.Equal(1, context.SaveChanges());
                    // Visible inside the transaction.
                    Assert.Equal(1, context.Department.Count(q => q.Name == "rolled-back"));
                }
            }
            using (GalbeNexContext context = db.Open())
            {
                Assert.Equal(0, context.Department.Count(q => q.Name == "rolled-back"));
            }
        }

        [Fact]
        public void CommittedTransactionIsKept()
        {
            using (GalbeNexContext context = db.Open())
            {
                using (context.BeginTransaction())
                {
                    context.Department.Add(new Department { Name = "committed", Level = 1, DomainId = 0 });
                    context.SaveChanges();
                    context.Commit();
                }
            }
            using (GalbeNexContext context = db.Open())
            {
                Assert.Equal(1, context.Department.Count(q => q.Name == "committed"));
            }
        }
    }
}
