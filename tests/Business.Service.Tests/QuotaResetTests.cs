/*
 * Each test stores department quotas, per-department reset values, the limited config and a reset
 * period, then runs UpdateDepartmentAmountBll.Update and reads back DepartmentLimits and the saved
 * last-update date. MonthlyDepartmentReset is the common setup, and later tests overwrite its
 * period. Expected dates are computed from the current clock, and each test uses its own
 * department name in the shared database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Dal;
using GalbeNex.Business.Enums;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;
using GalbeNex.Business.WinService;
using Xunit;
using Tests.Shared;

namespace Business.Service.Tests
{
    /// <summary>
    /// The hourly pass of UpdateDepartmentAmountBll, with monthly periods from the 1st and
    /// department quotas, both saved as the portal saves them (095 SysConfigBll).
    /// </summary>
    [Collection("BusinessDb")]
    public class QuotaResetTests
    {
        private readonly BusinessDbFixture db;

        public QuotaResetTests(BusinessDbFixture db)
        {
            this.db = db;
        }

        private static DateTime PeriodBegin
        {
            // The first day of the current month, which starts the period when a monthly reset
            // begins in January on day 1.
            get { return new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1); }
        }

        private static void MonthlyDepartmentReset(string lastUpdate)
        {
            // Common setup: LimitedType 1, an open monthly period from January with day 1, and the
            // last-update date that decides whether this period has been reset; an empty date
            // leads to a reset.
            SysConfigBll.Instance.UpdateLimitedConfig(new LimitedConfigModel { LimitedType = 1 });
            SysConfigBll.Instance.AddorUpdateDepartDepartResetPeriod(new UserReportSetModel { IsOpen = 1, PeriodType = (int)PeriodType.Month, BeginMonth = 1, SendDay = 1 });
            UpdateDepartmentAmountBll.Instance.SetLastUpdateDepartmentDate(lastUpdate);
        }

        private static void Limits(int depId, int printBlack)
        {
            // Sets the current quota; the other counters are 1 so only PrintBlack carries the
            // value under test.
            Assert.True(DepartmentLimitsDal.Instance.AddOrUpdateDepartLimits(new BatchDepartmentAmountDalModel { DepartmentId = new List<int> { depId }, PrintBlack = printBlack, PrintColor = 1, CopyBlack = 1, CopyColor = 1, ScanCount = 1 }));
        }

        private DepartmentLimits Read(int depId)
        {
            // Each read opens its own context, so it sees what Update wrote; only scalar
            // properties are read from the returned row.
            using (GalbeNexContext context = db.Open())
            {
                return context.DepartmentLimits.Single(q => q.Id == depId);
            }
        }

        [Fact]
        public void DueDepartmentIsResetOncePerPeriodAndOthersAreLeft()
        {
            int due = db.AddDepartment("Reset-Due");
            int other = db.AddDepartment("Reset-None");
            // Only the due department gets reset values; the other has none.
            Assert.True(DepartmentResetDal.Instance.AddOrUpdate(new BatchDepartmentAmountDalModel { DepartmentId = new List<int> { due }, PrintBlack = 100, PrintColor = 20, CopyBlack = 50, CopyColor = 5, ScanCount = 30 }));
            Limits(due, 3);
            Limits(other, 7);
            MonthlyDepartmentReset(string.Empty);

            UpdateDepartmentAmountBll.Instance.Update();

            DepartmentLimits reset = Read(due);
            Assert.Equal(100, reset.PrintBlack);
            Assert.Equal(20, reset.PrintColor);
            Assert.Equal(30, reset.ScanCount);
            // EndTime is the last day of the current month: the first of next month minus one day,
            // so the 30th in a 30-day month.
            Assert.Equal(PeriodBegin.AddMonths(1).AddDays(-1), reset.EndTime);
            // A department without reset values keeps its limits.
            Assert.Equal(7, Read(other).PrintBlack);
            // The saved date is the period begin, not today, in yyyy/MM/dd.
            Assert.Equal(PeriodBegin.ToString("yyyy/MM/dd"), UpdateDepartmentAmountBll.Instance.GetLastUpdateDepartmentDate());

            // Spent again in the same period: the next hourly pass does not reset it a second time.
            Limits(due, 4);
            UpdateDepartmentAmountBll.Instance.Update();
            Assert.Equal(4, Read(due).PrintBlack);

            // The last reset was in the previous period: due again.
            UpdateDepartmentAmountBll.Instance.SetLastUpdateDepartmentDate(PeriodBegin.AddMonths(-1).ToString("yyyy/MM/dd"));
            UpdateDepartmentAmountBll.Instance.Update();
            Assert.Equal(100, Read(due).PrintBlack);
        }

        [Fact]
        public void QuarterlyResetEndsOnTheLastDayOfTheQuarter()
        {
            int dep = db.AddDepartment("Reset-Quarter");
            Assert.True(DepartmentResetDal.Instance.AddOrUpdate(new BatchDepartmentAmountDalModel { DepartmentId = new List<int> { dep }, PrintBlack = 60 }));
            Limits(dep, 2);
            MonthlyDepartmentReset(string.Empty);
            SysConfigBll.Instance.AddorUpdateDepartDepartResetPeriod(new UserReportSetModel { IsOpen = 1, PeriodType = (int)PeriodType.Quarter, BeginMonth = 1, SendDay = 1 });

            UpdateDepartmentAmountBll.Instance.Update();

            // Quarters from January 1st: Jan–Mar, Apr–Jun, Jul–Sep, Oct–Dec.
            DateTime quarter = new DateTime(DateTime.Now.Year, (DateTime.Now.Month - 1) / 3 * 3 + 1, 1);
            Assert.Equal(60, Read(dep).PrintBlack);
            Assert.Equal(quarter.AddMonths(3).AddDays(-1), Read(dep).EndTime);
        }

        [Fact]
        public void ClosedResetLeavesQuotasAlone()
        {
            int dep = db.AddDepartment("Reset-Closed");
            Assert.True(DepartmentResetDal.Instance.AddOrUpdate(new BatchDepartmentAmountDalModel { DepartmentId = new List<int> { dep }, PrintBlack = 100 }));
            Limits(dep, 2);
            MonthlyDepartmentReset(string.Empty);
            // IsOpen 0 closes the reset period while the rest of the setup stays as before.
            SysConfigBll.Instance.AddorUpdateDepartDepartResetPeriod(new UserReportSetModel { IsOpen = 0, PeriodType = (int)PeriodType.Month, BeginMonth = 1, SendDay = 1 });

            UpdateDepartmentAmountBll.Instance.Update();

            // Limits are untouched and the date stays empty, so no period is marked done.
            Assert.Equal(2, Read(dep).PrintBlack);
            Assert.Equal(string.Empty, UpdateDepartmentAmountBll.Instance.GetLastUpdateDepartmentDate());
        }
    }
}
