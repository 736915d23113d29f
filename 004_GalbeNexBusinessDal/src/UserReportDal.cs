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
            // The range is half-open, from the 1st of the month up to but not including the 1st of
            // the next month. A date in December ends at the 1st of January of the next year.
            DateTime begin = new DateTime(date.Year, date.Month, 1);
            DateTime end = new DateTime(date.Year, date.Month, 1).AddMonths(1);
            int success = 0;
            using (var context = this.CreateDbContext())
            {
                // This query is deferred and only runs when the loop enumerates it, so context
                // must stay open until the loop ends.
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
                using (var db = this.CreateDbContext())
                {
                    db.Configuration.AutoDetectChangesEnabled = true;
                    foreach (var item in list)
                    {
                        // Rows are matched on year, month and all six group keys, so rerunning a
                        // month updates its rows instead of adding duplicates.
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
                        // Totals are assigned, not added, so a rerun replaces the earlier figures.
                        monthReport.PageCount = item.PageCount;
                        monthReport.OutputCost = item.OutputCost;
                        if (monthReport.Id == 0)
                        {
                            db.UserMonthReport.Add(monthReport);
                        }
                        // Each row is saved on its own. A failure partway leaves the earlier rows
                        // saved.
                        success += db.SaveChanges();
                    }
                }
            }
            return success;
        }


    }
}
