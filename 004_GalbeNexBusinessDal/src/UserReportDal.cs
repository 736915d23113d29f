/*
 * Builds per-user output statistics in three stages. UpdateDayReport sums one day's DocumentOutput
 * rows into UserDayReport rows, one per user, department, job type, duplex type, colour and page
 * size. UpdateDayTotal folds those day rows into one UserDayTotal row per user and department.
 * UpdateMonthReport sums a month's UserDayReport rows into UserMonthReport rows. The day methods
 * delete the day's rows and reinsert them inside a transaction, while the month method updates
 * matching rows in place or adds new ones, so UpdateDayReport must run for the affected days
 * before the other two.
 */
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 用户统计报表数据接口类
    /// </summary>
    public partial class UserReportDal : BaseDal
    {

        /// <summary>
        /// 按月生成数据
        /// </summary>
        /// <param name="date"></param>
        public int UpdateMonthReport(DateTime date)
        {
            // The range runs from midnight on the 1st of the month up to, but not including, the
            // 1st of the next month. For example, a date on the 15th covers days 1 to the last
            // day, and December rolls into January of the next year through AddMonths.
            DateTime begin = new DateTime(date.Year, date.Month, 1);
            DateTime end = new DateTime(date.Year, date.Month, 1).AddMonths(1);
            int success = 0;
            using (var context = this.CreateDbContext())
            {
                // The query is deferred and only runs when the foreach below enumerates it. Its
                // group key is the same six fields the month row is matched on.
                var list = (from q in context.UserDayReport where q.ReportDate >= begin && q.ReportDate < end
                             group q by new { q.User_Id, q.Department_Id, q.JobType, q.SimpleDuplexType, q.ColorType, q.PageSize } into g
                             select new
                             {
                                 g.Key.User_Id,
                                 g.Key.Department_Id,
                                 g.Key.JobType,
                                 g.Key.SimpleDuplexType,
                                 g.Key.ColorType,
                                 g.Key.PageSize,
                                 PageCount = g.Sum(m => m.PageCount),
                                 OutputCost = g.Sum(m => m.OutputCost)
                             });
                // Writes go through this second context while the first is still streaming the
                // grouped query, which keeps reading and saving apart.
                using (var db = this.CreateDbContext())
                {
                    db.Configuration.AutoDetectChangesEnabled = true;
                    foreach (var item in list)
                    {
                        // Each group is looked up by year, month and all six key fields, so at
                        // most one month row per group is expected.
                        var monthReport = db.UserMonthReport.FirstOrDefault(q => q.ReportYear == date.Year && q.ReportMonth == date.Month
                            && q.User_Id == item.User_Id && q.Department_Id == item.Department_Id
                            && q.JobType == item.JobType && q.SimpleDuplexType == item.SimpleDuplexType
                            && q.ColorType == item.ColorType && q.PageSize == item.PageSize);

                        if (monthReport == null)
                        {
                            monthReport = new UserMonthReport()
                            {
                                ReportYear = date.Year,
                                ReportMonth = date.Month,
                                User_Id = item.User_Id,
                                Department_Id = item.Department_Id,
                                JobType = item.JobType,
                                SimpleDuplexType = item.SimpleDuplexType,
                                ColorType = item.ColorType,
                                PageSize = item.PageSize
                            };
                        }
                        // The counts are overwritten, not added to, so rerunning a month replaces
                        // its totals with the current sums of the day rows.
                        monthReport.PageCount = item.PageCount;
                        monthReport.OutputCost = item.OutputCost;
                        // An Id still 0 marks an object built just above rather than one loaded
                        // from the table, so only new rows are added.
                        if (monthReport.Id == 0)
                        {
                            db.UserMonthReport.Add(monthReport);
                        }
                        // SaveChanges runs once per group. Its result adds inserted or modified
                        // rows to success, and an existing row whose sums did not change may add
                        // 0.
                        success += db.SaveChanges();
                    }
                }
            }
            // A month with no day rows writes nothing and returns 0.
            return success;
        }

        /// <summary>
        /// Rebuilds the UserDayReport rows of one day from the outputs (DocumentOutput) of the
        /// jobs output that day, grouped by user, department, job type, duplex type, colour and
        /// page size. The day's earlier rows are deleted first, so a rerun replaces them. Returns
        /// the number of rows saved.
        /// </summary>
        public int UpdateDayReport(DateTime date)
        {
            // The time part is dropped so the range starts at midnight and matches the ReportDate
            // that is stored and later deleted by equality.
            date = date.Date;
            DateTime endDate = date.AddDays(1);
            int rowCount = 0;
            using (var db = this.CreateDbContext())
            {
                // Outputs are selected by their DocumentInfo.OutputTime within the day, and a null
                // OutputCost counts as 0. ToList materializes the sums before any writing starts.
                var query = db.DocumentOutput.Where(q => q.DocumentInfo.OutputTime >= date && q.DocumentInfo.OutputTime < endDate)
                        .GroupBy(q => new { q.Document.User_Id, q.DocumentInfo.Department_Id, q.Document.JobType, q.SimpleDuplexType, q.ColorType, q.PageSize })
                        .Select(q => new
                        {
                            q.Key.User_Id,
                            q.Key.Department_Id,
                            q.Key.JobType,
                            q.Key.SimpleDuplexType,
                            q.Key.ColorType,
                            q.Key.PageSize,
                            PageCount = q.Sum(m => m.PageCount),
                            OutputCost = q.Sum(m => m.OutputCost ?? 0)
                        }).ToList();

                using (var dal = this.CreateDbContext())
                {
                    // The delete and every insert below happen inside this transaction and are
                    // committed together by the Commit call.
                    using (dal.BeginTransaction())
                    {
                        // Table and column names come from GetColumn, and the date is passed as
                        // parameter p0. Only rows whose ReportDate equals the midnight date are
                        // removed, which is what the Add below stores.
                        dal.Database.ExecuteSqlCommand("delete from " + db.GetColumn("UserDayReport") + " where " + db.GetColumn("ReportDate") + "=" + db.GetParamter("p0"),
                            db.CreateParamter("p0", date));
                        dal.Configuration.AutoDetectChangesEnabled = true;
                        foreach (var item in query)
                        {
                            dal.UserDayReport.Add(new UserDayReport
                            {
                                ReportDate = date,
                                User_Id = item.User_Id,
                                Department_Id = item.Department_Id,
                                JobType = item.JobType,
                                SimpleDuplexType = item.SimpleDuplexType,
                                ColorType = item.ColorType,
                                PageSize = item.PageSize,
                                PageCount = item.PageCount,
                                OutputCost = item.OutputCost
                            });
                            // Saving per row makes rowCount grow by the rows actually written.
                            rowCount += dal.SaveChanges();
                        }
                        dal.Commit();
                    }
                }
            }
            // On a day with no outputs, the delete still runs and 0 is returned, so the day is
            // left with no report rows.
            return rowCount;
        }

        /// <summary>
        /// Rebuilds the UserDayTotal row of each user and department for one day from that day's
        /// UserDayReport rows, counted as DepartmentReportDal.UpdateDayTotal counts them. Run
        /// UpdateDayReport for the day first.
        /// </summary>
        public int UpdateDayTotal(DateTime date)
        {
            date = date.Date;
            int rowCount = 0;
            using (var db = this.CreateDbContext())
            {
                // The day's rows are loaded into memory, so the grouping and sums below run in
                // LINQ to Objects.
                var rows = db.UserDayReport.Where(q => q.ReportDate == date).ToList();
                using (var dal = this.CreateDbContext())
                {
                    using (dal.BeginTransaction())
                    {
                        dal.Database.ExecuteSqlCommand("delete from " + db.GetColumn("UserDayTotal") + " where " + db.GetColumn("ReportDate") + "=" + db.GetParamter("p0"),
                            db.CreateParamter("p0", date));
                        dal.Configuration.AutoDetectChangesEnabled = true;
                        // Each user and department pair yields exactly one total row.
                        foreach (var g in rows.GroupBy(q => new { q.User_Id, q.Department_Id }))
                        {
                            // Any ColorType other than Color counts as black. Only ShortEdge and
                            // LongEdge count as duplex, so a page with another duplex value falls
                            // in neither the simple nor the duplex count. For example, print rows
                            // of 10 colour simple pages and 5 black long-edge pages give Black 5,
                            // Color 10, Simple 10, Duplex 5. Cost leaves out the Manual and
                            // Overtime job types.
                            var model = new UserDayTotal
                            {
                                ReportDate = date,
                                User_Id = g.Key.User_Id,
                                Department_Id = g.Key.Department_Id,
                                PrintBlackCount = g.Where(q => q.JobType == (int)JobType.Print && q.ColorType != (int)PrintColorType.Color).Sum(q => q.PageCount),
                                PrintColorCount = g.Where(q => q.JobType == (int)JobType.Print && q.ColorType == (int)PrintColorType.Color).Sum(q => q.PageCount),
                                PrintSimpleCount = g.Where(q => q.JobType == (int)JobType.Print && q.SimpleDuplexType == (int)PrintSimpleDuplexType.Simple).Sum(q => q.PageCount),
                                PrintDuplexCount = g.Where(q => q.JobType == (int)JobType.Print && (q.SimpleDuplexType == (int)PrintSimpleDuplexType.ShortEdge || q.SimpleDuplexType == (int)PrintSimpleDuplexType.LongEdge)).Sum(q => q.PageCount),
                                CopyBlackCount = g.Where(q => q.JobType == (int)JobType.Copy && q.ColorType != (int)PrintColorType.Color).Sum(q => q.PageCount),
                                CopyColorCount = g.Where(q => q.JobType == (int)JobType.Copy && q.ColorType == (int)PrintColorType.Color).Sum(q => q.PageCount),
                                CopySimpleCount = g.Where(q => q.JobType == (int)JobType.Copy && q.SimpleDuplexType == (int)PrintSimpleDuplexType.Simple).Sum(q => q.PageCount),
                                CopyDuplexCount = g.Where(q => q.JobType == (int)JobType.Copy && (q.SimpleDuplexType == (int)PrintSimpleDuplexType.ShortEdge || q.SimpleDuplexType == (int)PrintSimpleDuplexType.LongEdge)).Sum(q => q.PageCount),
                                ScanTotalCount = g.Where(q => q.JobType == (int)JobType.Scan).Sum(q => q.PageCount),
                                OutputTotalCost = g.Where(q => q.JobType != (int)JobType.Manual && q.JobType != (int)JobType.Overtime).Sum(q => q.OutputCost)
                            };
                            // The totals are taken from the colour split, which covers every page
                            // of the job type, so pages outside both duplex counts are still
                            // included. In the example above this gives 15.
                            model.PrintTotalCount = model.PrintBlackCount + model.PrintColorCount;
                            model.CopyTotalCount = model.CopyBlackCount + model.CopyColorCount;
                            dal.UserDayTotal.Add(model);
                            rowCount += dal.SaveChanges();
                        }
                        // Commit makes the delete and all the inserted totals take effect
                        // together.
                        dal.Commit();
                    }
                }
            }
            return rowCount;
        }
    }
}
