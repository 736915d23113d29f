/*
 * Each test adds a department and users through the shared fixture, inserts output rows with
 * TestData.Output, sets LastReportDay, runs one pass by reflection, then reads the day totals, day
 * and month reports and the saved LastReportDay. All dates come from the current clock. Names
 * differ per test because the collection shares one database.
 */
using System;
using System.Linq;
using System.Reflection;
using GalbeNex.Business.Dal;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using GalbeNex.Business.WinService;
using Xunit;
using Tests.Shared;

namespace Business.Service.Tests
{
    /// <summary>
    /// One report pass of ReportBll (its private UpdateReport, the step Exec runs every
    /// UpdateReportInterval minutes) compiles the days since LastReportDay up to yesterday.
    /// </summary>
    [Collection("BusinessDb")]
    public class DayReportTests
    {
        private readonly BusinessDbFixture db;

        public DayReportTests(BusinessDbFixture db)
        {
            this.db = db;
        }

        private static void ReportPass()
        {
            // UpdateReport is a private, parameterless instance method, hence the binding flags
            // and null arguments; anything it throws arrives wrapped in TargetInvocationException.
            typeof(ReportBll).GetMethod("UpdateReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ReportBll.Instance, null);
        }

        private static string LastReportDay()
        {
            // Reads the first LastReportDay row, which the tests store as yyyy-MM-dd.
            return SysConfigDal.Instance.GetList((int)SysConfigType.LastReportDay)[0].Value;
        }

        [Fact]
        public void YesterdaysOutputsAreSummedPerUser()
        {
            DateTime yesterday = DateTime.Now.Date.AddDays(-1);
            int dep = db.AddDepartment("Report-Dept");
            int ann = db.AddUser("ann", dep);
            int ben = db.AddUser("ben", dep);
            using (GalbeNexContext context = db.Open())
            {
                // The last two arguments are the count and cost the totals check: ann gets 10 + 5
                // = 15 pages and 100 + 50 = 150 cost, ben 7 and 70.
                TestData.Output(context, ann, dep, yesterday.AddHours(9), 10, 100);
                TestData.Output(context, ann, dep, yesterday.AddHours(15), 5, 50);
                TestData.Output(context, ben, dep, yesterday.AddHours(11), 7, 70);
                // Today's output belongs to tomorrow's pass.
                TestData.Output(context, ben, dep, DateTime.Now.Date.AddMinutes(1), 99, 990);
            }
            // A last day of the day before yesterday leaves yesterday as the only day this pass
            // compiles.
            TestData.SetConfig((int)SysConfigType.LastReportDay, "", yesterday.AddDays(-1).ToString("yyyy-MM-dd"));

            ReportPass();

            // After compiling yesterday, the pass moves LastReportDay to it.
            Assert.Equal(yesterday.ToString("yyyy-MM-dd"), LastReportDay());
            using (GalbeNexContext context = db.Open())
            {
                UserDayTotal annTotal = context.UserDayTotal.Single(q => q.User_Id == ann && q.ReportDate == yesterday);
                UserDayTotal benTotal = context.UserDayTotal.Single(q => q.User_Id == ben && q.ReportDate == yesterday);
                Assert.Equal(15, annTotal.PrintTotalCount);
                Assert.Equal(150, annTotal.OutputTotalCost);
                Assert.Equal(7, benTotal.PrintTotalCount);
                Assert.Equal(70, benTotal.OutputTotalCost);
                // A user can have several day report rows for one day, so they are summed.
                Assert.Equal(15, context.UserDayReport.Where(q => q.User_Id == ann && q.ReportDate == yesterday).Sum(q => q.PageCount));
            }
        }

        [Fact]
        public void PassResumedFromLastYearCompilesTheEarlierMonthsOfThisYear()
        {
            DateTime yesterday = DateTime.Now.Date.AddDays(-1);
            // January of this year is a finished month before last month from March on; in January
            // and February the previous year's January stands in.
            DateTime january = new DateTime(yesterday.Month < 3 ? yesterday.Year - 1 : yesterday.Year, 1, 10);
            int dep = db.AddDepartment("Report-Year");
            int cid = db.AddUser("cid", dep);
            using (GalbeNexContext context = db.Open())
            {
                TestData.Output(context, cid, dep, january.AddHours(9), 4, 40);
            }
            // The end of the year before january's year, so the pass resumes across a year
            // boundary and has to reach that January.
            TestData.SetConfig((int)SysConfigType.LastReportDay, "", new DateTime(january.Year - 1, 12, 30).ToString("yyyy-MM-dd"));

            ReportPass();

            using (GalbeNexContext context = db.Open())
            {
                // ToList moves the sum into memory, where an empty set sums to 0 and the assert
                // reports it instead of the query throwing.
                Assert.Equal(4, context.UserMonthReport.Where(q => q.User_Id == cid && q.ReportYear == january.Year && q.ReportMonth == 1).ToList().Sum(q => q.PageCount));
            }
        }

        [Fact]
        public void PassIsSkippedWhileAnotherWorkerCompiles()
        {
            DateTime yesterday = DateTime.Now.Date.AddDays(-1);
            string before = yesterday.AddDays(-1).ToString("yyyy-MM-dd");
            TestData.SetConfig((int)SysConfigType.LastReportDay, "", before);
            // Taken for 600 seconds under another worker's name; LockTests shows the timeout is
            // counted in seconds.
            Assert.True(LockExecStatusDal.Instance.Lock((int)LockExecStatusType.UpdateReport, string.Empty, 600, "another-worker"));
            try
            {
                ReportPass();
                // The skipped pass leaves LastReportDay at its earlier value.
                Assert.Equal(before, LastReportDay());
            }
            finally
            {
                // Released in finally so later passes on the shared database are not blocked for
                // ten minutes.
                LockExecStatusDal.Instance.Release((int)LockExecStatusType.UpdateReport, string.Empty);
            }
        }
    }
}
