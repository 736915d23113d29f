using System.Collections.Generic;
using System.Linq;
using System.Threading;
using GalbeNex.Business.Common;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;
using GalbeNex.Business.WinService;
using Xunit;
using Tests.Shared;

namespace Business.Service.Tests
{
    /// <summary>
    /// The cross-process lock (LockExecStatus) that keeps two workers from running the same pass.
    /// </summary>
    [Collection("BusinessDb")]
    public class LockTests
    {
        private readonly BusinessDbFixture db;

        public LockTests(BusinessDbFixture db)
        {
            this.db = db;
        }

        [Fact]
        public void SecondWorkerWaitsUntilReleaseOrTimeout()
        {
            Assert.True(LockExecStatusDal.Instance.Lock(90, "k", 600, "worker-a"));
            Assert.False(LockExecStatusDal.Instance.Lock(90, "k", 600, "worker-b"));
            // The holder may take it again (and pushes its timeout out).
            Assert.True(LockExecStatusDal.Instance.Lock(90, "k", 600, "worker-a"));
            // Another value is another lock.
            Assert.True(LockExecStatusDal.Instance.Lock(90, "other", 600, "worker-b"));

            LockExecStatusDal.Instance.Release(90, "k");
            Thread.Sleep(20);
            Assert.True(LockExecStatusDal.Instance.Lock(90, "k", 1, "worker-b"));

            // worker-b never releases: after its timeout the lock is free for worker-a.
            Assert.False(LockExecStatusDal.Instance.Lock(90, "k", 600, "worker-a"));
            Thread.Sleep(1100);
            Assert.True(LockExecStatusDal.Instance.Lock(90, "k", 600, "worker-a"));
        }

        [Fact]
        public void QuotaResetIsSkippedWhileAnotherWorkerHoldsItsLock()
        {
            int dep = db.AddDepartment("Reset-Locked");
            Assert.True(DepartmentResetDal.Instance.AddOrUpdate(new BatchDepartmentAmountDalModel { DepartmentId = new List<int> { dep }, PrintBlack = 40 }));
            Assert.True(DepartmentLimitsDal.Instance.AddOrUpdateDepartLimits(new BatchDepartmentAmountDalModel { DepartmentId = new List<int> { dep }, PrintBlack = 1 }));
            TestData.SetConfig(48, "", "1");
            TestData.SetConfig(36, "IsOpen", "1", "PeriodType", "Month", "BeginMonth", "1", "SendDay", "1");
            UpdateDepartmentAmountBll.Instance.SetLastUpdateDepartmentDate(string.Empty);

            // Lock 5 held by the worker on another machine (its own Root/Id).
            string otherWorker = (ConfigUtils.Id + 1).ToString();
            Assert.True(LockExecStatusDal.Instance.Lock(5, string.Empty, 600, otherWorker));
            UpdateDepartmentAmountBll.Instance.Update();
            Assert.Equal(1, PrintBlack(dep));
            // No date is saved, so the next pass tries again.
            Assert.Equal(string.Empty, UpdateDepartmentAmountBll.Instance.GetLastUpdateDepartmentDate());

            LockExecStatusDal.Instance.Release(5, string.Empty);
            Thread.Sleep(20);
            UpdateDepartmentAmountBll.Instance.Update();
            Assert.Equal(40, PrintBlack(dep));
            // This worker released the lock at the end of its pass.
            Assert.True(LockExecStatusDal.Instance.Lock(5, string.Empty, 1, otherWorker));
            LockExecStatusDal.Instance.Release(5, string.Empty);
        }

        private int? PrintBlack(int depId)
        {
            using (GalbeNexContext context = db.Open())
            {
                return context.DepartmentLimits.Single(q => q.Id == depId).PrintBlack;
            }
        }
    }
}
