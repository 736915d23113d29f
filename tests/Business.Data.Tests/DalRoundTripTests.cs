/*
 * Drives the data-access singletons against the database of the fixture shared by the BusinessDb
 * collection. Where no DAL call adds the input rows, the test writes them through a context from
 * db.Open() and saves them. It then calls the DAL method and reads the outcome back through a
 * fresh context, so a result is only seen once the DAL has saved it. Every test uses its own
 * department names, accounts and card numbers. The helpers Output and Day build the document and
 * day-total rows that the report tests aggregate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using Xunit;
using Tests.Shared;

namespace Business.Data.Tests
{
    /// <summary>
    /// Round trips through the DAL as the hub's jobs make them: each DAL call opens its own
    /// context from the run folder's settings (BaseDal.CreateDbContext).
    /// </summary>
    [Collection("BusinessDb")]
    public class DalRoundTripTests
    {
        private readonly BusinessDbFixture db;

        public DalRoundTripTests(BusinessDbFixture db)
        {
            this.db = db;
        }

        [Fact]
        public void UserWithCardIsAddedAndFoundByCard()
        {
            // The department id is passed into the user model, and read.DepartmentId is checked
            // against it below.
            int depId = db.AddDepartment("Dept-Card");
            // CardNo carries two cards split by a semicolon. The asserts below find both cards, in
            // lower case, pointing at the same user.
            var model = new UserDalModel { Account = "Alice", Name = "Alice", RoleId = db.UserRoleId(), DepartmentId = depId, CardNo = "AB12CD;99887766", Email = "alice@example.test" };
            UpdateUserMsg msg;
            // Add returns 1 on success and fills model.Id, which every lookup below compares
            // against.
            Assert.Equal(1, UserDal.Instance.Add(model, out msg));
            Assert.Equal(UpdateUserMsg.完成, msg);

            // Account and cards are stored lower-case; each card gets its UserCard row.
            UserDalModel read = UserDal.Instance.Get(model.Id);
            Assert.Equal("alice", read.Account);
            Assert.Equal(depId, read.DepartmentId);
            // The lookup uses the lower-case form of "AB12CD", so the card is found only if it was
            // stored lower-cased.
            Assert.Equal(model.Id, UserCardDal.Instance.Get("ab12cd").UserId);
            Assert.Equal(model.Id, UserCardDal.Instance.Get("99887766").UserId);
            // GetId resolves an account name here. DeletedUserIsNoLongerFoundByCard passes it a
            // card number instead.
            Assert.Equal(model.Id, UserDal.Instance.GetId("alice"));
        }

        [Fact]
        public void UserRulesRefuseDuplicateAccountAndUnknownRole()
        {
            UpdateUserMsg msg;
            // The first add succeeds, and the account is stored as "bob".
            Assert.Equal(1, UserDal.Instance.Add(new UserDalModel { Account = "bob", Name = "Bob", RoleId = db.UserRoleId() }, out msg));
            // "BOB" differs from "bob" only in case, yet Add refuses it with 0 and 用户账号重复. The
            // duplicate check therefore ignores case.
            Assert.Equal(0, UserDal.Instance.Add(new UserDalModel { Account = "BOB", Name = "Bob 2", RoleId = db.UserRoleId() }, out msg));
            Assert.Equal(UpdateUserMsg.用户账号重复, msg);
            // Role 987654 is not seeded. Add returns 0 and reports 用户角色不存在 instead of writing a
            // user.
            Assert.Equal(0, UserDal.Instance.Add(new UserDalModel { Account = "carol", Name = "Carol", RoleId = 987654 }, out msg));
            Assert.Equal(UpdateUserMsg.用户角色不存在, msg);
        }

        [Fact]
        public void CardTakenByNewUserIsRemovedFromOldOwner()
        {
            UpdateUserMsg msg;
            var first = new UserDalModel { Account = "dave", Name = "Dave", RoleId = db.UserRoleId(), CardNo = "c0ffee" };
            // Dave's "c0ffee" becomes the card row for that value.
            UserDal.Instance.Add(first, out msg);
            var second = new UserDalModel { Account = "erin", Name = "Erin", RoleId = db.UserRoleId(), CardNo = "C0FFEE" };
            // Erin's "C0FFEE" lower-cases to the same card. The add is not refused; the message is
            // never checked.
            UserDal.Instance.Add(second, out msg);
            // The card row now names the second user, so the card moved instead of being
            // duplicated.
            Assert.Equal(second.Id, UserCardDal.Instance.Get("c0ffee").UserId);
        }

        [Fact]
        public void DepartmentQuotaIsSetForLiveDepartmentsOnly()
        {
            int depId = db.AddDepartment("Dept-Quota");
            // The list mixes a real department with 424242, which is never created. CopyColor is
            // null to check that a missing quota stays null.
            var quota = new BatchDepartmentAmountDalModel { DepartmentId = new List<int> { depId, 424242 }, PrintBlack = 500, PrintColor = 50, CopyBlack = 200, CopyColor = null, ScanCount = 10 };
            // Returns true because at least one listed department exists.
            Assert.True(DepartmentLimitsDal.Instance.AddOrUpdateDepartLimits(quota));

            // Only PrintBlack changes, so the second call must update the existing row and keep
            // the other fields.
            quota.PrintBlack = 800;
            Assert.True(DepartmentLimitsDal.Instance.AddOrUpdateDepartLimits(quota));
            using (GalbeNexContext context = db.Open())
            {
                // The limits row is keyed by the department id itself (q.Id == depId).
                DepartmentLimits limits = context.DepartmentLimits.Single(q => q.Id == depId);
                Assert.Equal(800, limits.PrintBlack);
                Assert.Equal(50, limits.PrintColor);
                // The null passed for CopyColor is stored as null, not turned into zero.
                Assert.Null(limits.CopyColor);
                // No row is made for the unknown id 424242, although it sat in the same request.
                Assert.False(context.DepartmentLimits.Any(q => q.Id == 424242));
            }
            // Only unknown departments: nothing written.
            Assert.False(DepartmentLimitsDal.Instance.AddOrUpdateDepartLimits(new BatchDepartmentAmountDalModel { DepartmentId = new List<int> { 424243 } }));
        }

        [Fact]
        public void MonthTotalSumsTheDaysAndARerunReplacesIt()
        {
            int depId = db.AddDepartment("Dept-Report");
            UpdateUserMsg msg;
            var user = new UserDalModel { Account = "frank", Name = "Frank", RoleId = db.UserRoleId(), DepartmentId = depId };
            UserDal.Instance.Add(user, out msg);

            // The first day of March 2021. The day rows below are offsets from it.
            var month = new DateTime(2021, 3, 1);
            using (GalbeNexContext context = db.Open())
            {
                // March 1: 10 pages, cost 100.
                context.UserDayTotal.Add(Day(user.Id, depId, month.AddDays(0), 10, 100));
                // March 31 at 23:00, the last hour of the month, still belongs to March: 5 pages,
                // cost 50.
                context.UserDayTotal.Add(Day(user.Id, depId, month.AddDays(30).AddHours(23), 5, 50));
                context.UserDayTotal.Add(Day(user.Id, depId, month.AddMonths(1), 7, 70)); // April: not counted
                context.SaveChanges();
            }

            // Any date inside the month selects it; March 15 is passed here. The 2021-03 total is
            // 10+5 = 15 pages and 100+50 = 150 cost.
            Assert.True(UserReportDal.Instance.UpdateMonthTotal(month.AddDays(14)) >= 1);
            using (GalbeNexContext context = db.Open())
            {
                // Single also proves there is exactly one March row for this user.
                UserMonthTotal total = context.UserMonthTotal.Single(q => q.User_Id == user.Id && q.ReportYear == 2021 && q.ReportMonth == 3);
                Assert.Equal(15, total.PrintBlackCount);
                // Day() writes each day's pages as both black and total, so both sums are 15.
                Assert.Equal(15, total.PrintTotalCount);
                Assert.Equal(150, total.OutputTotalCost);
                Assert.Equal(depId, total.Department_Id);
            }

            // A later day joins the month: the rerun overwrites the one row with the new sums.
            using (GalbeNexContext context = db.Open())
            {
                // March 15 adds 3 pages and cost 30.
                context.UserDayTotal.Add(Day(user.Id, depId, month.AddDays(14), 3, 30));
                context.SaveChanges();
            }
            // Called with March 1 this time and asserted to return 1.
            Assert.Equal(1, UserReportDal.Instance.UpdateMonthTotal(month));
            using (GalbeNexContext context = db.Open())
            {
                // Single again: the rerun replaced the row rather than adding a second one.
                UserMonthTotal total = context.UserMonthTotal.Single(q => q.User_Id == user.Id && q.ReportYear == 2021 && q.ReportMonth == 3);
                // 15 + 3 = 18 pages, and 150 + 30 = 180 cost.
                Assert.Equal(18, total.PrintTotalCount);
                Assert.Equal(180, total.OutputTotalCost);
            }
        }

        [Fact]
        public void DayReportSumsTheDaysOutputsPerUserAndSplitsColour()
        {
            int depId = db.AddDepartment("Dept-Day");
            UpdateUserMsg msg;
            var user = new UserDalModel { Account = "grace", Name = "Grace", RoleId = db.UserRoleId(), DepartmentId = depId };
            UserDal.Instance.Add(user, out msg);

            // May 10, 2021 at midnight, the date the report rows are keyed by.
            var day = new DateTime(2021, 5, 10);
            using (GalbeNexContext context = db.Open())
            {
                // Two print jobs output that day (black simplex, colour duplex), one the next day.
                Output(context, user.Id, depId, day.AddHours(9), (int)JobType.Print, 1, (int)PrintSimpleDuplexType.Simple, 12, 120);
                // Per the comment above, colour type 2 is the colour job, printed long-edge
                // duplex: 4 pages, cost 200.
                Output(context, user.Id, depId, day.AddHours(17), (int)JobType.Print, 2, (int)PrintSimpleDuplexType.LongEdge, 4, 200);
                // May 11 at 08:00 falls outside the day and must not be counted: 50 pages, cost
                // 500.
                Output(context, user.Id, depId, day.AddDays(1).AddHours(8), (int)JobType.Print, 1, (int)PrintSimpleDuplexType.Simple, 50, 500);
                context.SaveChanges();
            }

            // Passing 14:00 still reports May 10; ReportDate is checked against midnight below.
            ReportDal.Instance.UpdateDay(day.AddHours(14));
            // A second run for the same day. The count below shows it does not double the rows.
            ReportDal.Instance.UpdateDay(day);
            using (GalbeNexContext context = db.Open())
            {
                // Two report rows for the day: the black simplex job and the colour duplex job.
                // After two runs this means no duplicates.
                Assert.Equal(2, context.UserDayReport.Count(q => q.User_Id == user.Id && q.ReportDate == day));
                UserDayTotal total = context.UserDayTotal.Single(q => q.User_Id == user.Id && q.ReportDate == day);
                // Only the 09:00 job is black: 12 pages.
                Assert.Equal(12, total.PrintBlackCount);
                Assert.Equal(4, total.PrintColorCount);
                // 12 black + 4 colour = 16. The next day's 50 pages are left out.
                Assert.Equal(16, total.PrintTotalCount);
                // The duplex count is the colour job's 4 pages.
                Assert.Equal(4, total.PrintDuplexCount);
                // 120 + 200 = 320 cost.
                Assert.Equal(320, total.OutputTotalCost);
                Assert.Equal(depId, total.Department_Id);
            }
        }

        [Fact]
        public void BatchAddedDepartmentHasOneLevelRow()
        {
            // DomainId is set to 0 explicitly.
            var dep = new DepartmentDalModel { Name = "Dept-Batch", DomainId = 0 };
            // Batch Add returns 1 for the one department and fills dep.Id, which the level query
            // uses.
            Assert.Equal(1, DepartmentDal.Instance.Add(new List<DepartmentDalModel> { dep }));
            using (GalbeNexContext context = db.Open())
            {
                // Exactly one DepartmentLevel row is written for the new department.
                Assert.Equal(1, context.DepartmentLevel.Count(q => q.DepartmentId == dep.Id));
            }
        }

        [Fact]
        public void DeletedUserIsNoLongerFoundByCard()
        {
            UpdateUserMsg msg;
            var user = new UserDalModel { Account = "heidi", Name = "Heidi", RoleId = db.UserRoleId(), CardNo = "feed01" };
            UserDal.Instance.Add(user, out msg);
            // GetId resolves a card number as well as an account.
            Assert.Equal(user.Id, UserDal.Instance.GetId("feed01"));

            Assert.True(UserDal.Instance.Delete(user.Id) > 0);
            // After Delete, GetId returns 0 for the card, which this test reads as not found.
            Assert.Equal(0, UserDal.Instance.GetId("feed01"));
        }

        [Fact]
        public void DepartmentMonthRatioComparesTheDepartmentsTotals()
        {
            int depId = db.AddDepartment("Dept-Ratio");
            using (GalbeNexContext context = db.Open())
            {
                // March 2022, the month being rated: 150 pages.
                context.DepartmentMonthTotal.Add(new DepartmentMonthTotal { ReportYear = 2022, ReportMonth = 3, Department_Id = depId, PrintTotalCount = 150 });
                // March 2021, the same month a year earlier: 120. The same ratio is
                // (150−120)/120×100 = 25.
                context.DepartmentMonthTotal.Add(new DepartmentMonthTotal { ReportYear = 2021, ReportMonth = 3, Department_Id = depId, PrintTotalCount = 120 });
                // February 2022, the month before: 100. The chain ratio is (150−100)/100×100 = 50.
                context.DepartmentMonthTotal.Add(new DepartmentMonthTotal { ReportYear = 2022, ReportMonth = 2, Department_Id = depId, PrintTotalCount = 100 });
                context.SaveChanges();
            }

            // The month is chosen by the date passed, here 2022-03-01.
            DepartmentReportDal.Instance.UpdateMonthRatio(new DateTime(2022, 3, 1));
            using (GalbeNexContext context = db.Open())
            {
                DepartmentMonthRatio ratio = context.DepartmentMonthRatio.Single(q => q.Department_Id == depId && q.ReportYear == 2022 && q.ReportMonth == 3);
                Assert.Equal(25f, ratio.PrintSameRatio);
                Assert.Equal(50f, ratio.PrintChainRatio);
            }
        }

        [Fact]
        public void UserPaperCountCountsRowsWithoutPageSize()
        {
            int depId = db.AddDepartment("Dept-Paper");
            // AddUser returns the new user's id, used for User_Id.
            int userId = db.AddUser("ivan", depId);
            var day = new DateTime(2023, 6, 5);
            using (GalbeNexContext context = db.Open())
            {
                // PageSize is null on purpose. Seven black simplex print pages.
                context.UserDayReport.Add(new UserDayReport { ReportDate = day, User_Id = userId, Department_Id = depId, JobType = (int)JobType.Print, PageSize = null, ColorType = (int)JobColorType.BlackWhite, SimpleDuplexType = (int)PrintType.Simple, PageCount = 7 });
                context.SaveChanges();
            }

            // BeginDate and EndDate are the same day, so the range has to include that day.
            var list = UserReportDal.Instance.GetUserPaperCountData(new PaperReportSearchParamDalModel { Id = userId, DepartmentId = depId, BeginDate = day, EndDate = day });
            PaperCountReportDalModel item = list.Single();
            // The null page size comes back as an empty PaperSize, and the row is still counted.
            Assert.Equal("", item.PaperSize);
            Assert.Equal(7, item.PrintBlackCount);
            Assert.Equal(7, item.PrintTotalCount);
        }

        [Fact]
        public void PrinterPriceListFiltersByThePrintServiceNameAndAddress()
        {
            int printer;
            using (GalbeNexContext context = db.Open())
            {
                var service = new ServiceInfo { ServiceType = 1, Name = "PP-Service", Key = "pp-key", MachineName = "PP-HOST", Port = 5003, Address = "10.9.8.7", SerialNumber = "PP-HOST" };
                context.ServiceInfo.Add(service);
                var plan = new PriceInfo { Name = "PP-Plan", PrintBlack = 10 };
                context.PriceInfo.Add(plan);
                // Saved before the PrintService and PrinterInfo rows so that service.Id and
                // plan.Id are set.
                context.SaveChanges();
                // The PrintService row takes the ServiceInfo row's id as its own.
                context.PrintService.Add(new PrintService { Id = service.Id });
                var row = new PrinterInfo { PrintService_Id = service.Id, PriceInfo_Id = plan.Id, Name = "PP-Printer", Drive = "PCL6", Address = "10.9.8.20" };
                context.PrinterInfo.Add(row);
                context.SaveChanges();
                printer = row.Id;
            }

            // "PP-Serv" is only the start of the service name, yet it matches. The address is
            // given in full.
            var page = PriceInfoDal.Instance.GetPrinterPricePageList(new PrinterPricePageParamDalModel { PageIndex = 1, PageSize = 20, PrintServiceName = "PP-Serv", PrintServiceAddress = "10.9.8.7" });

            // Only this printer sits behind a service with that name and address.
            Assert.Equal(1, page.TotalCount);
            PrinterPriceDalModel read = Assert.Single(page.Data);
            Assert.Equal(printer, read.PrinterId);
            Assert.Equal("PP-Service", read.PrintServiceName);
            Assert.Equal("10.9.8.7", read.PrintServiceAddress);
        }

        [Fact]
        public void PrinterUseRatioListFiltersByThePrintServiceNameAndAddress()
        {
            using (GalbeNexContext context = db.Open())
            {
                var service = new ServiceInfo { ServiceType = 1, Name = "UR-Service", Key = "ur-key", MachineName = "UR-HOST", Port = 5003, Address = "10.9.7.7", SerialNumber = "UR-HOST" };
                context.ServiceInfo.Add(service);
                // Saved first so service.Id exists for the PrintService and PrinterInfo rows.
                context.SaveChanges();
                context.PrintService.Add(new PrintService { Id = service.Id });
                var row = new PrinterInfo { PrintService_Id = service.Id, Name = "UR-Printer", Drive = "PCL6", Address = "10.9.7.20" };
                context.PrinterInfo.Add(row);
                context.SaveChanges();
                // The ratio row links to the printer through PrinterInfo_Id. The list below
                // reaches the service name and address through that printer.
                context.PrinterUseRatio.Add(new PrinterUseRatio { ReportYear = 2020, ReportMonth = 5, PrinterInfo_Id = row.Id, PrintSpeed = 30, PrintCount = 100, UseRatio = 0.5f });
                context.SaveChanges();
            }

            // As in the price list test, a name prefix plus the full address must match exactly
            // this one row.
            var page = PrinterUseRatioDal.Instance.GetPageList(new PrinterUseRatioPageParamDalModel { PageIndex = 1, PageSize = 20, PrintServiceName = "UR-Serv", PrintServiceAddress = "10.9.7.7" });

            Assert.Equal(1, page.TotalCount);
            PrinterUseRatioDalModel read = Assert.Single(page.Data);
            Assert.Equal("UR-Service", read.PrintServiceName);
            Assert.Equal("10.9.7.7", read.PrintServiceAddress);
        }

        [Fact]
        public void ExpiredScanJobReturnsItsQuotaToTheScanCount()
        {
            int user = db.AddUser("scanexpiry", db.AddDepartment("Dept-ScanExpiry"));
            using (GalbeNexContext context = db.Open())
            {
                // Turned on so the edits to the tracked UserAmount below are seen at SaveChanges,
                // whatever setting the context opened with.
                context.Configuration.AutoDetectChangesEnabled = true;
                // The UserAmount row has the user's id, and AddUser made it.
                var amount = context.UserAmount.Single(q => q.Id == user);
                amount.PrintBlack = 20; amount.ScanCount = 10;
                var doc = new Document { User_Id = user, DocNo = "D-SCAN-EXP", Name = "scan", JobType = (int)JobType.Scan, DocumentStatus = (int)DocumentStatus.Printing, PageSize = "A4", PageCount = 4, Copies = 1, CreateTime = DateTime.Now };
                context.Document.Add(doc);
                context.SaveChanges();
                // The job holds 4 black pages (UserBlackAmount) and timed out an hour ago, so
                // UpdateTimeoutStatus treats it as expired.
                context.DocumentInfo.Add(new DocumentInfo { Id = doc.Id, UserAccount = "scanexpiry", UserName = "scanexpiry", IsAmount = 1, UserBlackAmount = 4, Timeout = DateTime.Now.AddHours(-1) });
                context.SaveChanges();
            }

            DocumentDal.Instance.UpdateTimeoutStatus();

            using (GalbeNexContext context = db.Open())
            {
                UserAmount amount = context.UserAmount.Single(q => q.Id == user);
                // For a scan job the held 4 pages go back to the scan count: 10 + 4 = 14.
                Assert.Equal(14, amount.ScanCount);
                // PrintBlack keeps its 20, although the amount was held as black.
                Assert.Equal(20, amount.PrintBlack);
            }
        }

        [Fact]
        public void CancelledSdkJobReturnsItsColourAndBlackQuota()
        {
            int user = db.AddUser("sdkcancel", db.AddDepartment("Dept-SdkCancel"));
            using (GalbeNexContext context = db.Open())
            {
                context.Configuration.AutoDetectChangesEnabled = true;
                var amount = context.UserAmount.Single(q => q.Id == user);
                // Starting balances: black 20, colour 10.
                amount.PrintBlack = 20; amount.PrintColor = 10;
                context.SaveChanges();
            }
            // IsAmount = 1 marks the job as counted against the user's amount. The job's Id is set
            // by AddSdkJob and used by CancelPrint.
            var job = new DocumentDalModel { UserId = user, UserAccount = "sdkcancel", UserName = "sdkcancel", DocNo = "D-SDK-CANCEL", Name = "copy", JobType = (int)JobType.Copy, DocumentStatus = (int)DocumentStatus.OutputComplete, PageSize = "A4", Copies = 1, IsAmount = 1 };
            // Two outputs: 3 colour pages and 5 black pages.
            var outputs = new List<DocumentOutputDalModel>
            {
                new DocumentOutputDalModel { ColorType = (int)ColorType.Color, PageSize = "A4", PageCount = 3 },
                new DocumentOutputDalModel { ColorType = (int)ColorType.Black, PageSize = "A4", PageCount = 5 }
            };
            Assert.True(DocumentDal.Instance.AddSdkJob(job, outputs) > 0);

            // Cancels by the id that AddSdkJob filled in.
            Assert.True(DocumentDal.Instance.CancelPrint(job.Id));

            using (GalbeNexContext context = db.Open())
            {
                UserAmount amount = context.UserAmount.Single(q => q.Id == user);
                // Both balances are back to their values from before AddSdkJob, so whatever the
                // job held in colour and black was returned.
                Assert.Equal(10, amount.PrintColor);
                Assert.Equal(20, amount.PrintBlack);
            }
        }

        [Fact]
        public void PrinterFaultStatusIsWrittenToTheStatusLog()
        {
            int printer;
            using (GalbeNexContext context = db.Open())
            {
                // A printer with no print service; only its status is under test.
                var row = new PrinterInfo { Name = "PMS-Printer", Drive = "PCL6", Address = "10.9.8.21" };
                context.PrinterInfo.Add(row);
                context.SaveChanges();
                printer = row.Id;
            }

            // Status 3 is a fault. It becomes the printer's current status and is also written to
            // the log.
            PrinterMonitorStatusDal.Instance.AddOrUpdate(new PrinterMonitorStatusDalModel { Id = printer, PrinterStatus = 3, StatusDescription = "Paper jam" });
            // Idle (status 0) clears the current state only; it is not logged.
            PrinterMonitorStatusDal.Instance.AddOrUpdate(new PrinterMonitorStatusDalModel { Id = printer, PrinterStatus = 0, StatusDescription = "空闲" });

            using (GalbeNexContext context = db.Open())
            {
                // Single: only the fault left a log row. The idle update added none.
                PrinterMonitorStatusLog log = Assert.Single(context.PrinterMonitorStatusLog.Where(q => q.PrinterInfo_Id == printer).ToList());
                Assert.Equal(3, log.PrinterStatus);
                Assert.Equal("Paper jam", log.StatusDescription);
                // The current status row is keyed by the printer id and ends at 0, from the last
                // call.
                Assert.Equal(0, context.PrinterMonitorStatus.Single(q => q.Id == printer).PrinterStatus);
            }
        }

        /// <summary>
        /// Adds one finished job as a Document with its DocumentInfo and one DocumentOutput,
        /// leaving the final SaveChanges to the caller.
        /// </summary>
        private static void Output(GalbeNexContext context, int userId, int depId, DateTime outputTime, int jobType, int colorType, int duplex, int pages, long cost)
        {
            // DocNo is made from the output time's ticks, so jobs at different times get different
            // numbers.
            var doc = new Document { User_Id = userId, DocNo = "D" + outputTime.Ticks, Name = "doc", JobType = jobType, ColorType = colorType, SimpleDuplexType = duplex, PageSize = "A4", PageCount = pages, Copies = 1, CreateTime = outputTime };
            context.Document.Add(doc);
            // Saved now so doc.Id exists. DocumentInfo shares that id, and DocumentOutput refers
            // to it.
            context.SaveChanges();
            // OutputTime and TotalCost feed the day report. Department_Id gives the department
            // that the day total reports.
            context.DocumentInfo.Add(new DocumentInfo { Id = doc.Id, UserAccount = "u", UserName = "u", Department_Id = depId, OutputTime = outputTime, OutputTotalCount = pages, TotalCost = cost });
            context.DocumentOutput.Add(new DocumentOutput { Document_Id = doc.Id, ColorType = colorType, SimpleDuplexType = duplex, PageSize = "A4", PageCount = pages, OutputCost = cost });
        }

        /// <summary>
        /// Builds a day total that counts every page as black simplex print, so black, total and
        /// simplex counts are all equal to pages.
        /// </summary>
        private static UserDayTotal Day(int userId, int depId, DateTime date, int pages, long cost)
        {
            return new UserDayTotal
            {
                User_Id = userId,
                Department_Id = depId,
                ReportDate = date,
                PrintBlackCount = pages,
                PrintTotalCount = pages,
                PrintSimpleCount = pages,
                OutputTotalCost = cost
            };
        }
    }
}
