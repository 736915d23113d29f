/*
 * Builds per-user monthly statistics and reads user report data, each method opening its own
 * database context through CreateDbContext. UpdateMonthRatio copies one month's UserMonthTotal
 * figures into UserMonthRatio rows and fills their year-on-year and month-on-month percentages
 * from ratio rows already stored for earlier months. GetUserPaperCountData sums a user's non-fax
 * day-report pages per paper size over a date range. GetUserReportSetData lists report settings:
 * all of them for a system administrator, only the user's own otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.Models;
using GalbeNex.Business.Common;
using CSR.Entity;
using CSR.Common;
using CSR.Cache;
using System.Linq.Expressions;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Dal
{
    public partial class UserReportDal : BaseDal
    {
        /// <summary>
        /// 更新用户月报表统计对比数据
        /// </summary>
        /// <param name="date">指定年月，统计该年月数据对比</param>
        /// <returns>执行结果</returns>
        public int UpdateMonthRatio(DateTime date)
        {
            int result = 0;
            // The month totals are streamed from this first context, while every lookup, insert
            // and save goes through the second context opened inside it.
            using (GalbeNexContext memoryContext = CreateDbContext())
            {
                var userDatas = memoryContext.UserMonthTotal
                    .Where(q => q.ReportYear == date.Year && q.ReportMonth == date.Month);
                using (GalbeNexContext context = CreateDbContext())
                {
                    // With change detection on, edits to a loaded ratio row are found at
                    // SaveChanges without marking the entity modified by hand.
                    context.Configuration.AutoDetectChangesEnabled = true;
                    foreach (var item in userDatas)
                    {
                        // One ratio row per year, month, user and department: an existing row is
                        // updated in place, otherwise a new one is built from the total's keys.
                        var userRatio = context.UserMonthRatio.Where(q => q.ReportYear == date.Year && q.ReportMonth == date.Month
                                && q.User_Id == item.User_Id && q.Department_Id == item.Department_Id).FirstOrDefault();
                        if (userRatio == null)
                        {
                            userRatio = new UserMonthRatio
                            {
                                ReportYear = item.ReportYear,
                                ReportMonth = item.ReportMonth,
                                User_Id = item.User_Id,
                                Department_Id = item.Department_Id,
                            };
                        }
                        userRatio.CopyBlackCount = item.CopyBlackCount;
                        userRatio.CopyColorCount = item.CopyColorCount;
                        userRatio.CopyTotalCount = item.CopyTotalCount;
                        userRatio.PrintBlackCount = item.PrintBlackCount;
                        userRatio.PrintColorCount = item.PrintColorCount;
                        userRatio.PrintTotalCount = item.PrintTotalCount;
                        userRatio.ScanTotalCount = item.ScanTotalCount;

                        // All six ratios are reset first, so a ratio whose earlier figures are
                        // missing or zero ends up null rather than keeping a value from a previous
                        // run.
                        userRatio.PrintSameRatio = null;
                        userRatio.CopySameRatio = null;
                        userRatio.ScanSameRatio = null;
                        userRatio.PrintChainRatio = null;
                        userRatio.CopyChainRatio = null;
                        userRatio.ScanChainRatio = null;

                        // Despite its name, lastMonthItem holds the ratio row for the same month
                        // one year earlier. It is read from UserMonthRatio, not from the totals,
                        // so earlier months must already have been processed by this method to get
                        // a ratio.
                        DateTime ratioDate = new DateTime(userRatio.ReportYear, userRatio.ReportMonth, 1).AddYears(-1);//同比，取上年同月数据
                        var lastMonthItem = context.UserMonthRatio.Where(q => q.ReportYear == ratioDate.Year &&
                                q.ReportMonth == ratioDate.Month && q.User_Id == item.User_Id && q.Department_Id == item.Department_Id)
                            .FirstOrDefault();
                        if (lastMonthItem != null)
                        {
                            // A ratio is set only when both counts are above zero, which avoids
                            // dividing by zero. Example: 120 pages now against 100 a year ago
                            // gives (120 - 100) * 1.0 / 100 * 100.0 = 20.0; 80 against 100 gives
                            // -20.0.
                            if (lastMonthItem.PrintTotalCount > 0 && userRatio.PrintTotalCount > 0)
                            {
                                // Multiplying by 1.0 before dividing keeps the division
                                // floating-point even when the counts are integers.
                                userRatio.PrintSameRatio = Convert.ToSingle(((userRatio.PrintTotalCount - lastMonthItem.PrintTotalCount) * 1.0 / lastMonthItem.PrintTotalCount) * 100.0);
                            }
                            if (lastMonthItem.CopyTotalCount > 0 && userRatio.CopyTotalCount > 0)
                            {
                                userRatio.CopySameRatio = Convert.ToSingle(((userRatio.CopyTotalCount - lastMonthItem.CopyTotalCount) * 1.0 / lastMonthItem.CopyTotalCount) * 100.0);
                            }
                            if (lastMonthItem.ScanTotalCount > 0 && userRatio.ScanTotalCount > 0)
                            {
                                userRatio.ScanSameRatio = Convert.ToSingle(((userRatio.ScanTotalCount - lastMonthItem.ScanTotalCount) * 1.0 / lastMonthItem.ScanTotalCount) * 100.0);
                            }
                        }
                        // The chain ratio compares with the previous calendar month; AddMonths on
                        // the first day handles the year change, so month 1 looks up month 12 of
                        // the year before. That row is held in lastYearItem.
                        ratioDate = new DateTime(userRatio.ReportYear, userRatio.ReportMonth, 1).AddMonths(-1);
                        var lastYearItem = context.UserMonthRatio.Where(q => q.ReportYear == ratioDate.Year &&
                                q.ReportMonth == ratioDate.Month && q.User_Id == item.User_Id && q.Department_Id == item.Department_Id)
                            .FirstOrDefault();
                        if (lastYearItem != null)
                        {
                            if (lastYearItem.PrintTotalCount > 0 && userRatio.PrintTotalCount > 0)
                            {
                                userRatio.PrintChainRatio = Convert.ToSingle((userRatio.PrintTotalCount - lastYearItem.PrintTotalCount) * 1.0 / lastYearItem.PrintTotalCount * 100.0);
                            }
                            if (lastYearItem.CopyTotalCount > 0 && userRatio.CopyTotalCount > 0)
                            {
                                userRatio.CopyChainRatio = Convert.ToSingle((userRatio.CopyTotalCount - lastYearItem.CopyTotalCount) * 1.0 / lastYearItem.CopyTotalCount * 100.0);
                            }
                            if (lastYearItem.ScanTotalCount > 0 && userRatio.ScanTotalCount > 0)
                            {
                                userRatio.ScanChainRatio = Convert.ToSingle((userRatio.ScanTotalCount - lastYearItem.ScanTotalCount) * 1.0 / lastYearItem.ScanTotalCount * 100.0);
                            }
                        }
                        // An Id of 0 means the row was built above and not loaded, so only new
                        // rows are added to the context.
                        if (userRatio.Id == 0)
                        {
                            context.UserMonthRatio.Add(userRatio);
                        }
                        // Changes are saved once per user row, and the returned counts of written
                        // entries are summed into the result.
                        result += context.SaveChanges();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 根据条件获取用户打印复印纸张统计表数据
        /// </summary>
        /// <param name="param">查询条件</param>
        /// <returns>用户打印复印纸张统计表数据</returns>
        public List<PaperCountReportDalModel> GetUserPaperCountData(PaperReportSearchParamDalModel param)
        {
            // One day is added so that the end date counts as included under the strict "<
            // EndDate" filter below. This changes the caller's object, so passing the same object
            // again moves the end date by another day.
            param.EndDate = param.EndDate.AddDays(1);
            var result = new List<PaperCountReportDalModel>();
            using (var context = CreateDbContext())
            {
                // Single throws when no user has this Id, so a bad Id fails here before any report
                // is built.
                var user = context.User.Single(u => u.Id == param.Id);
                int? depart_Id = null;
                // A missing or non-positive department becomes null, and the department is then
                // still compared, against null, rather than dropped from the filter.
                if (param.DepartmentId != null && param.DepartmentId > 0)
                {
                    depart_Id = param.DepartmentId;
                }
                // Collects each distinct page size of the user's non-fax rows in the range,
                // including a null size if present.
                var sizes = (context.UserDayReport.Where(u => u.User_Id == param.Id
                    && u.Department_Id == depart_Id
                    && u.ReportDate >= param.BeginDate
                    && u.ReportDate < param.EndDate
                    && u.JobType != (int)JobType.Fax)).GroupBy(up => up.PageSize)
                    .Select(u => u.Key).Distinct().ToList();
                foreach (var size in sizes)
                {
                    var result2 = context.UserDayReport.Where(u => u.User_Id == param.Id
                        && u.Department_Id == depart_Id && u.PageSize == size
                        && u.ReportDate >= param.BeginDate
                        && u.ReportDate < param.EndDate
                        && u.JobType != (int)JobType.Fax);
                    // Each size found above normally has rows, so one result item is made per
                    // size.
                    if (result2.Count() > 0)
                    {
                        var item = new PaperCountReportDalModel();
                        // The raw size, possibly null, is stored first because the sums below
                        // compare PageSize with item.PaperSize.
                        item.PaperSize = size;

                        // Each sum pulls PageCount values into memory with ToList before summing,
                        // so a combination with no rows gives 0 instead of failing on an empty
                        // aggregate.
                        item.CopyBlackCount = result2.Where(p => p.PageSize == item.PaperSize && p.JobType == (int)JobType.Copy
                            && p.ColorType == (int)JobColorType.BlackWhite).Select(p => p.PageCount).ToList().Sum();

                        item.CopyColorCount = result2.Where(p => p.PageSize == item.PaperSize && p.JobType == (int)JobType.Copy
                            && p.ColorType == (int)JobColorType.Color).Select(p => p.PageCount).ToList().Sum();

                        // Duplex counts every SimpleDuplexType other than Simple. Example: copy
                        // rows of 10 black simple pages and 4 colour duplex pages give black 10,
                        // colour 4, simple 10, duplex 4, total 14.
                        item.CopyDuplexCount = result2.Where(p => p.PageSize == item.PaperSize && p.JobType == (int)JobType.Copy
                            && p.SimpleDuplexType != (int)PrintType.Simple).Select(p => p.PageCount).ToList().Sum();

                        item.CopySimpleCount = result2.Where(p => p.PageSize == item.PaperSize && p.JobType == (int)JobType.Copy
                            && p.SimpleDuplexType == (int)PrintType.Simple).Select(p => p.PageCount).ToList().Sum();

                        // The total is simple plus duplex, not black plus colour, so pages of any
                        // other colour type still count.
                        item.CopyTotalCount = item.CopySimpleCount + item.CopyDuplexCount;


                        item.PrintBlackCount = result2.Where(p => p.PageSize == item.PaperSize && p.JobType == (int)JobType.Print
                            && p.ColorType == (int)JobColorType.BlackWhite).Select(p => p.PageCount).ToList().Sum();

                        item.PrintColorCount = result2.Where(p => p.PageSize == item.PaperSize && p.JobType == (int)JobType.Print
                            && p.ColorType == (int)JobColorType.Color).Select(p => p.PageCount).ToList().Sum();

                        item.PrintDuplexCount = result2.Where(p => p.PageSize == item.PaperSize && p.JobType == (int)JobType.Print
                            && p.SimpleDuplexType != (int)PrintType.Simple).Select(p => p.PageCount).ToList().Sum();

                        item.PrintSimpleCount = result2.Where(p => p.PageSize == item.PaperSize && p.JobType == (int)JobType.Print
                            && p.SimpleDuplexType == (int)PrintType.Simple).Select(p => p.PageCount).ToList().Sum();

                        item.PrintTotalCount = item.PrintSimpleCount + item.PrintDuplexCount;
                        // A null size is shown as an empty string only after all the sums have
                        // used the raw value.
                        item.PaperSize = size ?? "";
                        result.Add(item);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 根据用户Id获取用户报表设置数据
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <returns>用户报表设置列表</returns>
        public List<UserReportSetDalModel> GetUserReportSetData(int userId)
        {
            var reportSetList = new List<UserReportSetDalModel>();
            using (var context = CreateDbContext())
            {
                var user = context.User.Where(u => u.Id == userId).FirstOrDefault();
                // Joins each report setting with its user, leaving out backup-task settings and
                // settings of deleted users. The query is still unexecuted here.
                var linqResult = (from r in context.UserReportSet

                                  join u in context.User on r.User_Id equals u.Id where r.ReportType !=(int)TaskType.BackupTask && u.IsDelete==(int)IsDelete.No
                                  select new
                                      {
                                         
                                      r.Id,
                                      r.IsOpen,
                                      r.Name,
                                      r.ReportType,
                                      r.ReportSetData,
                                      r.User_Id,
                                      r.ReportRecvAddress,
                                      r.PeriodType,
                                      r.LastSendDate,
                                      r.SendDay,
                                      UserName = u.Name,
                                      r.BeginMonth,
                                      u.Account,
                                      
                                      });
                  // The role is looked up only when the user exists; for a missing user the
                  // short-circuit in the next test stops role from being read.
                  var role = user != null ? RoleDal.Instance.Get(user.Role_Id) : null;
                 // Only a system administrator sees every user's settings; a missing user or any
                 // other role is narrowed to the given userId.
                 if (user == null || role.RoleType!=(int)RoleType.SystemAdmin)
                {
                    linqResult = linqResult.Where(q => q.User_Id == userId);
                }

                // The query, including any user filter added above, runs against the database
                // here.
                var result = linqResult.ToList();

                // The display name joins the user name and account, as "Name(Account)".
                result.ForEach(d => reportSetList.Add(new UserReportSetDalModel
                {
                    Id = d.Id,
                    Name = d.Name,
                    UserName = string.Format("{0}({1})", d.UserName, d.Account),
                    IsOpen = d.IsOpen,
                    ReportSetData = d.ReportSetData,
                    ReportType = d.ReportType,
                    User_Id = d.User_Id,
                    ReportRecvAddress = d.ReportRecvAddress,
                    LastSendDate = d.LastSendDate,
                    PeriodType = d.PeriodType,
                    BeginMonth = d.BeginMonth,
                    SendDay = d.SendDay
                }));
                // The list is empty when no settings match.
                return reportSetList;
            }
        }
    }
}
