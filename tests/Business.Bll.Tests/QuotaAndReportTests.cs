/*
 * Drives the hub's quota, SDK-settings, chart and watch-list code through the BLL and DAL
 * singletons against the shared BusinessDb SQLite database. Each test makes its own departments
 * and users through the fixture, with names or prefixes no other test uses. Where needed it then
 * seeds or removes rows directly through a GalbeNexContext before checking what the BLL returns.
 * Because the database is shared, tests count relative to a starting figure or filter by their own
 * names and ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using Xunit;
using Tests.Shared;

namespace Business.Bll.Tests
{
    /// <summary>
    /// The hub's quota, SDK-licence and report reads through 095's own classes on a real SQLite
    /// file (each call opens its context from ConfigUtils, as the hub does).
    /// </summary>
    [Collection("BusinessDb")]
    public class QuotaAndReportTests
    {
        /// <summary>
        /// The shared BusinessDb fixture, handed in by xUnit.
        /// </summary>
        private readonly BusinessDbFixture db;

        public QuotaAndReportTests(BusinessDbFixture db)
        {
            this.db = db;
        }

        [Fact]
        public void DepartmentQuotaPageListsLimitsAndDepartmentsWithout()
        {
            // Both names start with "Quota-", so the name filter below matches both departments.
            int withLimits = db.AddDepartment("Quota-With");
            int without = db.AddDepartment("Quota-Without");
            using (GalbeNexContext context = db.Open())
            {
                // Adding a department gives it a limits row; the quota is set on it.
                context.Configuration.AutoDetectChangesEnabled = true;
                // A limits row has its department's Id. Change tracking is switched on above
                // because these are plain property edits, which SaveChanges would otherwise not
                // detect.
                var limits = context.DepartmentLimits.Single(q => q.Id == withLimits);
                limits.PrintBlack = 100; limits.PrintColor = 20; limits.ScanCount = 5;
                // Removing this row leaves a department with no limits at all.
                context.DepartmentLimits.Remove(context.DepartmentLimits.Single(q => q.Id == without));
                context.SaveChanges();
            }

            var page = DepartmentLimitsBll.Instance.GetPageList(new DepartmentAmountPageParamModel
            {
                DepartmentName = "Quota-",
                DepartmentIds = withLimits + "," + without,
                PageIndex = 1,
                PageSize = 10
            });

            // A department without a limits row is still listed and counted.
            Assert.Equal(2, page.TotalCount);
            var row = page.Data.Single(q => q.Id == withLimits);
            Assert.Equal(100, row.PrintBlack);
            Assert.Equal(20, row.PrintColor);
            // The stored ScanCount comes back as Scan.
            Assert.Equal(5, row.Scan);
            // A missing limits row shows as null, not as zero.
            Assert.Null(page.Data.Single(q => q.Id == without).PrintBlack);

            // DepartmentIds narrows the list to the ids it names.
            var one = DepartmentLimitsBll.Instance.GetPageList(new DepartmentAmountPageParamModel { DepartmentIds = without.ToString(), PageIndex = 1, PageSize = 10 });
            // The comma-separated ids narrow the list to a single id here.
            Assert.Equal(without, one.Data.Single().Id);
        }

        [Fact]
        public void UserQuotaIsReadOnlyWhenTheUserHasARow()
        {
            int depId = db.AddDepartment("Quota-Users");
            int bob = db.AddUser("quotabob", depId);
            int eve = db.AddUser("quotaeve", depId);
            using (GalbeNexContext context = db.Open())
            {
                // Adding a user gives it a quota row; bob's is set, eve's removed.
                context.Configuration.AutoDetectChangesEnabled = true;
                // A quota row has its user's Id.
                var amount = context.UserAmount.Single(q => q.Id == bob);
                amount.PrintBlack = 30; amount.PrintColor = 0;
                context.UserAmount.Remove(context.UserAmount.Single(q => q.Id == eve));
                context.SaveChanges();
            }

            // A user with a quota row gets a model carrying that user's id and values.
            UserAmountModel quota = UserAmountBll.Instance.Get(bob);
            Assert.Equal(bob, quota.Id);
            Assert.Equal(30, quota.PrintBlack);
            // A user without a row gives null, not a zero-filled model.
            Assert.Null(UserAmountBll.Instance.Get(eve));

            var page = UserAmountBll.Instance.GetPageList(new UserAmountPageDataParamModel { DepartmentId = depId, PageIndex = 1, PageSize = 10 });
            // The page counts both users of the department, including eve, whose row was removed.
            Assert.Equal(2, page.TotalCount);
            Assert.Equal("Quota-Users", page.Data.First().DepartmentName);
        }

        [Fact]
        public void SwitchingTheQuotaModeClearsTheOldModesAmounts()
        {
            int depId = db.AddDepartment("Quota-Switch");
            int user = db.AddUser("quotaswitch", depId);
            // Mode 0 is set first, so the test starts from a known mode whatever earlier tests
            // left.
            SysConfigBll.Instance.UpdateLimitedConfig(new LimitedConfigModel { LimitedType = 0 });
            Assert.True(UserResetDal.Instance.AddOrUpdate(new BatchUserResetDalModel { UserId = new List<int> { user }, PrintBlack = 10 }));
            // Amounts are stored in both the user and the department tables before the switch, so
            // each switch can be seen clearing one of them.
            Assert.True(DepartmentResetDal.Instance.AddOrUpdate(new BatchDepartmentAmountDalModel { DepartmentId = new List<int> { depId }, PrintBlack = 100 }));

            // Person to department: the DAL clears the users' amounts within its own transaction.
            SysConfigBll.Instance.UpdateLimitedConfig(new LimitedConfigModel { LimitedType = 1 });
            Assert.Equal(1, SysConfigDal.Instance.GetLimitedType());
            using (GalbeNexContext context = db.Open())
            {
                // After switching to department mode, the user's reset and amount rows are gone,
                // but the department's reset row stays.
                Assert.False(context.UserReset.Any(q => q.Id == user));
                Assert.False(context.UserAmount.Any(q => q.Id == user));
                Assert.True(context.DepartmentReset.Any(q => q.Id == depId));
            }

            SysConfigBll.Instance.UpdateLimitedConfig(new LimitedConfigModel { LimitedType = 0 });
            Assert.Equal(0, SysConfigDal.Instance.GetLimitedType());
            using (GalbeNexContext context = db.Open())
            {
                // Switching back to mode 0 clears the department's reset row in turn.
                Assert.False(context.DepartmentReset.Any(q => q.Id == depId));
            }
        }

        [Fact]
        public void SdkSettingsCountAgainstLicenceAndMergeConfig()
        {
            // The count is taken first because the shared database may already hold settings from
            // other tests.
            int before = PrinterSdkInfoDal.Instance.GetCount();
            var row = new PrinterSdkInfoDalModel { Id = 9001, PrinterBrand = 2, SdkServiceId = 7, IsNetAuth = 1, ConfigData = "" };
            // AddOrUpdate gives the number of rows written.
            Assert.Equal(1, PrinterSdkInfoDal.Instance.AddOrUpdate(row));
            Assert.Equal(before + 1, PrinterSdkInfoDal.Instance.GetCount());

            // The BLL merges keys into the stored JSON: new keys are added, repeated ones replaced.
            Assert.True(PrinterSdkInfoBll.Instance.UpdateConfigData(9001, new List<KeyValueModel> { new KeyValueModel { Key = "a", Value = "1" } }));
            // Key a is replaced and b is added, so the stored JSON is a then b with the later
            // value of a.
            Assert.True(PrinterSdkInfoBll.Instance.UpdateConfigData(9001, new List<KeyValueModel> { new KeyValueModel { Key = "a", Value = "2" }, new KeyValueModel { Key = "b", Value = "3" } }));
            Assert.Equal("{\"a\":\"2\",\"b\":\"3\"}", PrinterSdkInfoDal.Instance.Get(9001).ConfigData);
            // An id with no row gives false.
            Assert.False(PrinterSdkInfoBll.Instance.UpdateConfigData(9002, new List<KeyValueModel>()));

            Assert.Equal(1, PrinterSdkInfoDal.Instance.Delete(9001));
            Assert.Null(PrinterSdkInfoDal.Instance.Get(9001));
            // Delete writes one row, and afterwards Get finds nothing and the count is back to
            // where it started.
            Assert.Equal(before, PrinterSdkInfoDal.Instance.GetCount());
        }

        [Fact]
        public void UserChartAnswersFiveMeasuresEachRankedAndMonthRatioFiltersTheRange()
        {
            int depId = db.AddDepartment("Report-Dept");
            int ann = db.AddUser("reportann", depId);
            int ben = db.AddUser("reportben", depId);
            // Ann has rows on 5 March and 14 April, and Ben on 6 March. With the March range only
            // the first two count, so Ann's 500 pages fall out.
            var day = new DateTime(2024, 3, 5);
            using (GalbeNexContext context = db.Open())
            {
                context.UserDayTotal.Add(new UserDayTotal { ReportDate = day, User_Id = ann, Department_Id = depId, PrintTotalCount = 10, PrintSimpleCount = 2, PrintDuplexCount = 8, CopyTotalCount = 50 });
                context.UserDayTotal.Add(new UserDayTotal { ReportDate = day.AddDays(1), User_Id = ben, Department_Id = depId, PrintTotalCount = 30, PrintSimpleCount = 30, CopyTotalCount = 1 });
                context.UserDayTotal.Add(new UserDayTotal { ReportDate = day.AddDays(40), User_Id = ann, Department_Id = depId, PrintTotalCount = 500 });
                // The February ratio row lies before the searched start of March and must be left
                // out.
                context.DepartmentMonthRatio.Add(new DepartmentMonthRatio { ReportYear = 2024, ReportMonth = 2, Department_Id = depId, PrintTotalCount = 1 });
                context.DepartmentMonthRatio.Add(new DepartmentMonthRatio { ReportYear = 2024, ReportMonth = 3, Department_Id = depId, PrintTotalCount = 2, PrintChainRatio = 1f });
                context.SaveChanges();
            }

            // 031 sends the entity code (0 user report); the chart answers the five measures, DataType 1-5.
            var chart = ReportDataBll.Instance.GetUserReportChartData(new UserCountReportChartSeatchParam { BeginDate = "2024-03-01", EndDate = "2024-03-31", DepartmentId = depId, ReportType = 0, TopCount = 5 });
            // One entry per measure, in DataType order 1 to 5.
            Assert.Equal(new List<int> { 1, 2, 3, 4, 5 }, chart.Select(c => c.DataType).ToList());
            // Print pages: ben 30 before ann 10; the day outside the range is left out. Copy pages: ann 50 before ben 1.
            Assert.Equal(new List<string> { "reportben", "reportann" }, chart[0].xAxis);
            // Values are in rank order, highest first, matching xAxis.
            Assert.Equal(new List<int> { 30, 10 }, chart[0].Values);
            Assert.Equal(new List<string> { "reportann", "reportben" }, chart[1].xAxis);
            Assert.Equal(new List<int> { 50, 1 }, chart[1].Values);
            // Print sheets: ann's 8 duplex pages are 4 sheets, 2 + 4 = 6; TopCount 1 keeps each measure's first.
            Assert.Equal(new List<int> { 30, 6 }, chart[3].Values);
            chart = ReportDataBll.Instance.GetUserReportChartData(new UserCountReportChartSeatchParam { BeginDate = "2024-03-01", EndDate = "2024-03-31", DepartmentId = depId, ReportType = 0, TopCount = 1 });
            // Ben's 30 single-sided pages stay 30 sheets and outrank Ann's 6, so with TopCount 1
            // only his value is left.
            Assert.Equal(new List<int> { 30 }, chart[3].Values);
            // Ann's copy count of 50 makes her that measure's only entry.
            Assert.Equal(new List<string> { "reportann" }, chart[1].xAxis);
            // A BeginDate that cannot be parsed gives null rather than an empty chart.
            Assert.Null(ReportDataBll.Instance.GetUserReportChartData(new UserCountReportChartSeatchParam { BeginDate = "not a date", EndDate = "2024-03-31" }));

            // The department name and the range from March to December select only the March row.
            var ratio = ReportDataBll.Instance.GetDepartmentMonthRatio(new DepartmentMonthRatioSearchModel { DepartmentName = "Report-Dept", BeginYear = 2024, BeginMonth = 3, EndYear = 2024, EndMonth = 12, PageIndex = 1, PageSize = 10 });
            Assert.Equal(3, ratio.Data.Single().ReportMonth);
            Assert.Equal(1f, ratio.Data.Single().PrintChainRatio);
        }

        [Fact]
        public void UnsavedOfficeCopyAndWatermarkListsAreUserLists()
        {
            // Nothing saved: both lists default to a work-number list, read as the user list (portal: SecretManage/GetPrintSets).
            var copy = OfficeCopyWatchListBll.Instance.GetPrintOfficeCopyWatch(0);
            // With nothing saved, the list type is the user code.
            Assert.Equal(ListContentType.User.GetValue(), copy.ListContentType);
            // The list is present even when nothing has been saved.
            Assert.NotNull(copy.list);
            var watermark = WaterMarkBll.Instance.GetWaterMarkWatch(0);
            Assert.Equal(ListContentType.User.GetValue(), watermark.ListContentType);
            Assert.NotNull(watermark.list);
        }

        [Fact]
        public void WatermarkUserListShowsEachUsersName()
        {
            // A new user in a new department, so the row below can only be this one.
            int user = db.AddUser("wm-user", db.AddDepartment("WM-Dep"));
            // As the hub stores the watermark list (Web/WaterMark/UpdatePrintServiceWatchList): users, source 0.
            WaterMarkDal.Instance.UpdateWaterMarkWatch(ListSourceType.Watermark.GetValue(), 0, ListContentType.User.GetValue(), new List<int> { user });

            // As 063's GetWaterMarkPageList asks for the page.
            var page = WaterMarkBll.Instance.GetWaterMarkPageList(new WaterMarkSearchModel { ListSourceType = 3, ListContentType = 1, PageIndex = 1, PageSize = 10 });

            // The page is asked for with the literal codes 3 and 1, as the caller sends them, so
            // the row is found only if these are the codes the list was stored under.
            var row = page.Data.Single(q => q.Id == user);
            Assert.Equal("wm-user", row.Name);
            // The row carries the user's department name as well as the user's name.
            Assert.Equal("WM-Dep", row.Department);
        }

        [Fact]
        public void BatchQuotaSavesReportWhetherAnythingWasSaved()
        {
            int dep = db.AddDepartment("Batch-Dep");
            int user = db.AddUser("batch-user", dep);
            // An id expected to match no department or user in the database.
            var gone = new List<int> { 999999 };

            // No department or user behind the id: nothing is saved and the portal is told so.
            Assert.False(DepartmentLimitsBll.Instance.BatchAddOrUpdate(new BatchDepartmentAmountUpdateModel { DepartmentId = gone, PrintBlack = 10, OperationUserId = 1 }));
            // Each of the three batch saves must report false when nothing lies behind the id.
            Assert.False(DepartmentResetBll.Instance.BatchAddOrUpdate(new BatchDepartmentAmountUpdateModel { DepartmentId = gone, PrintBlack = 10, OperationUserId = 1 }));
            Assert.False(UserResetBll.Instance.BatchAddOrUpdate(new BatchUserResetUpdateModel { UserId = gone, PrintBlack = 10, OperationUserId = 1 }));

            Assert.True(DepartmentLimitsBll.Instance.BatchAddOrUpdate(new BatchDepartmentAmountUpdateModel { DepartmentId = new List<int> { dep }, PrintBlack = 10, OperationUserId = 1 }));
            Assert.True(DepartmentResetBll.Instance.BatchAddOrUpdate(new BatchDepartmentAmountUpdateModel { DepartmentId = new List<int> { dep }, PrintBlack = 10, OperationUserId = 1 }));
            // With real ids, each batch save reports true.
            Assert.True(UserResetBll.Instance.BatchAddOrUpdate(new BatchUserResetUpdateModel { UserId = new List<int> { user }, PrintBlack = 10, OperationUserId = 1 }));
        }
    }
}
