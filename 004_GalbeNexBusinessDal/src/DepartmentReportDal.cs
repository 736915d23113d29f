/*
 * Builds and reads department-level page and cost statistics for print, copy and scan jobs. The
 * daily pipeline runs in this order. UpdateDayReport rolls one date of UserDayReport rows into
 * DepartmentDayReport and adds parent-department rollups through SumChildrenCount. UpdateDayTotal
 * condenses those rows into one DepartmentDayTotal per department. UpdateMonthReport and
 * UpdateMonthTotal sum a calendar month of the two day tables, and UpdateMonthRatio derives
 * percentage changes from DepartmentMonthTotal rows. Each writer first deletes its target rows for
 * the period, so a rerun replaces them instead of adding to them. The three readers return
 * per-paper-size counts, a paged document list and a paged per-department summary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using CSR.Entity;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Dal
{
    public partial class DepartmentReportDal : BaseDal
    {
        /// <summary>
        /// Single shared instance. The private constructor below means no other instance can be
        /// created, so callers always go through Instance.
        /// </summary>
        public static readonly DepartmentReportDal Instance = new DepartmentReportDal();
        private DepartmentReportDal() { }

        #region 统计文档每日信息
        /// <summary>
        /// Rebuilds every DepartmentDayReport row for one day from UserDayReport and returns the
        /// sum of the row counts reported by each SaveChanges call. Parent-department rollup rows
        /// are included in that sum.
        /// </summary>
        public int UpdateDayReport(DateTime date)
        {
            // Drops the time part so the equality tests against ReportDate match stored day
            // values. For example, an input of 14:30 becomes midnight of the same day.
            date = date.Date;
            int rowCount = 0;
            // Two contexts are used. db only holds the grouped read query, which runs lazily when
            // the foreach enumerates it. dal does all deletes and inserts inside its own
            // transaction.
            using (var db = CreateDbContext())
            {
                // Produces one row per distinct combination of department, job type, duplex type,
                // color type and page size, with PageCount and OutputCost summed. Rows with a null
                // Department_Id form their own groups.
                var query = db.UserDayReport.Where(q => q.ReportDate == date)
                        .GroupBy(q => new { q.Department_Id, q.JobType, q.SimpleDuplexType, q.ColorType, q.PageSize })
                        .Select(q => new
                        {
                            q.Key.Department_Id,
                            q.Key.JobType,
                            q.Key.SimpleDuplexType,
                            q.Key.ColorType,
                            q.Key.PageSize,
                            PageCount = q.Sum(m => m.PageCount),
                            OutputCost = q.Sum(m => m.OutputCost)
                        });

                // Writing context. The delete, per-group inserts and parent rollups below all go
                // through it and its transaction.
                using (var dal = CreateDbContext())
                {
                    // The transaction covers the delete of the day's rows, the per-group inserts
                    // and the recursive parent rollups. dal.Commit is reached only if none of
                    // these steps throws.
                    using (var trans = dal.BeginTransaction())
                    {
                        //1、清理数据
                        dal.Database.ExecuteSqlCommand("delete from " + db.GetColumn("DepartmentDayReport") + " where " + db.GetColumn("ReportDate") + "=" + db.GetParamter("p0"),
                            db.CreateParamter("p0", date));
                        // Change detection must be on here because SumChildrenCount, which reuses
                        // this context, edits loaded entities and relies on SaveChanges seeing
                        // those property changes.
                        dal.Configuration.AutoDetectChangesEnabled = true;

                        //2、按条件汇总
                        foreach (var q in query)
                        {
                            // model starts as null, so every group builds a new entity. Its Id is
                            // not set in the initializer, which is what the Id == 0 test below
                            // keys on to add it.
                            DepartmentDayReport model = null;
                            if (model == null)
                            {
                                model = new DepartmentDayReport
                                {
                                    ReportDate = date,
                                    ColorType = q.ColorType,
                                    Department_Id = q.Department_Id,
                                    JobType = q.JobType,
                                    PageSize = q.PageSize,
                                    SimpleDuplexType = q.SimpleDuplexType
                                };
                            }
                            // The sums from the grouped query become the stored values. Nothing is
                            // added to an earlier total, because the day's rows were deleted
                            // first.
                            model.PageCount = q.PageCount;
                            model.OutputCost = q.OutputCost;

                            if (model.Id == 0)
                            {
                                dal.DepartmentDayReport.Add(model);
                            }
                            // Saves each group separately and adds the number of written rows to
                            // the running total.
                            rowCount += dal.SaveChanges();
                        }

                        //统计下级部门
                        var departments = dal.Department.Where(q => q.ParentId == null).Select(q => q.Id).ToList();
                        // Starts the rollup at every top-level department, meaning those whose
                        // ParentId is null. SumChildrenCount then walks down each subtree.
                        foreach (int id in departments)
                        {
                            // Rollups run in the same context and transaction, so they read the
                            // department rows that were just saved above.
                            rowCount += SumChildrenCount(id, date, dal);
                        }

                        // Commits the delete, the per-group rows and all parent rollups together.
                        dal.Commit();
                    }
                }
            }
            // Total rows reported by SaveChanges across the group rows and the rollup rows.
            return rowCount;
        }

        /// <summary>
        /// Recursive rollup for one department. It collects the DepartmentIds listed under id in
        /// DepartmentLevel and continues only when that list holds more than one entry. It then
        /// sums those departments' DepartmentDayReport rows for the date per job, duplex, color and
        /// size key, and writes or overwrites a row for id with each sum. Finally it recurses into
        /// id's direct children, taken from Department.ParentId. The return value is the number of
        /// rows saved in this call and all nested calls.
        /// </summary>
        protected int SumChildrenCount(int id, DateTime date, GalbeNexContext db)
        {
            int rowCount = 0;

            //1、找出所有子部门
            var children = db.DepartmentLevel.Where(q => q.ParentId == id).Select(q => q.DepartmentId).ToList();

            //有子部门，则计算下级部门信息
            if (children.Count > 1)
            {
                //查询子部门数据
                var query = db.DepartmentDayReport.Where(q => q.ReportDate == date
                    && q.Department_Id != null && children.Contains(q.Department_Id.Value))
                    .GroupBy(q => new { q.JobType, q.SimpleDuplexType, q.ColorType, q.PageSize })
                    .Select(q => new
                    {
                        q.Key.JobType,
                        q.Key.SimpleDuplexType,
                        q.Key.ColorType,
                        q.Key.PageSize,
                        PageCount = q.Sum(m => m.PageCount),
                        OutputCost = q.Sum(m => m.OutputCost)
                    }).ToList();

                // Needed so that an existing row loaded by the lookup below, and then given new
                // counts, is written back by SaveChanges.
                db.Configuration.AutoDetectChangesEnabled = true;

                // Each item is one key combination summed across the listed departments, for
                // example every A4 color print row of all departments under id.
                foreach (var item in query)
                {
                    // Looks for a row of this department with the same date and key. Such a row
                    // can exist, for example the department's own row written by UpdateDayReport,
                    // and it is then overwritten with the sum rather than a second row being
                    // added.
                    var model = db.DepartmentDayReport.Where(q => q.ReportDate == date && q.Department_Id == id
                        && q.JobType == item.JobType && q.SimpleDuplexType == item.SimpleDuplexType
                        && q.ColorType == item.ColorType && q.PageSize == item.PageSize).FirstOrDefault();
                    // No existing row for this key, so a fresh entity is built for department id.
                    if (model == null)
                    {
                        model = new DepartmentDayReport
                        {
                            ReportDate = date,
                            ColorType = item.ColorType,
                            Department_Id = id,
                            JobType = item.JobType,
                            PageSize = item.PageSize,
                            SimpleDuplexType = item.SimpleDuplexType
                        };
                    }
                    model.PageCount = item.PageCount;
                    model.OutputCost = item.OutputCost;

                    // A new entity has Id 0 and must be added. An entity loaded from the database
                    // is already tracked, and its edited counts are saved through change
                    // detection.
                    if (model.Id == 0)
                    {
                        db.DepartmentDayReport.Add(model);
                    }
                    // Saves after each key, so a later key's lookup and the child recursion see
                    // the rows written here.
                    rowCount += db.SaveChanges();
                }

                //统计下级部门
                var departments = db.Department.Where(q => q.ParentId == id).Select(q => q.Id).ToList();
                // Recurses into direct children. The recursion stops at departments whose
                // DepartmentLevel list has one entry or fewer, or that have no children in
                // Department.
                foreach (int departmentId in departments)
                {
                    rowCount += SumChildrenCount(departmentId, date, db);
                }

            }
            // Rows saved by this department and all of its descendants.
            return rowCount;
        }
        #endregion

        #region 统计部门每天数据
        /// <summary>
        /// Rebuilds one DepartmentDayTotal row per department for a day from DepartmentDayReport.
        /// It therefore has to run after UpdateDayReport for the same date. It returns the summed
        /// SaveChanges counts.
        /// </summary>
        public int UpdateDayTotal(DateTime date)
        {
            date = date.Date;
            DateTime endDate = date.AddDays(1);
            int rowCount = 0;
            using (var db = CreateDbContext())
            {
                // Distinct department ids that have rows on this day, including null for rows
                // without a department. The query runs lazily in the foreach below.
                var query = db.DepartmentDayReport.Where(q => q.ReportDate == date).Select(q => q.Department_Id);
                query = query.Distinct();

                // Unlike UpdateDayReport, this method opens no explicit transaction. The delete
                // and each SaveChanges run as separate calls.
                using (var dal = CreateDbContext())
                {
                    //删除当日汇总
                    dal.Database.ExecuteSqlCommand("delete from " + db.GetColumn("DepartmentDayTotal") + " where " + db.GetColumn("ReportDate") + "=" + db.GetParamter("p0"),
                            db.CreateParamter("p0", date));
                    // Turns on automatic change detection for dal before the totals are added and
                    // saved.
                    dal.Configuration.AutoDetectChangesEnabled = true;

                    // Each metric below is a separate query on dal filtered by date and
                    // department. The values are materialized with ToList and summed in memory, so
                    // a metric with no matching rows becomes 0.
                    foreach (int? departmentId in query)
                    {
                        // model starts as null, so every department gets a new entity whose Id is
                        // left unset.
                        DepartmentDayTotal model = null;
                        if (model == null)
                        {
                            model = new DepartmentDayTotal
                            {
                                ReportDate = date,
                                Department_Id = departmentId
                            };
                        }

                        // Black counts every print row whose ColorType is anything other than
                        // Color. Any non-color value is therefore counted here.
                        model.PrintBlackCount = dal.DepartmentDayReport
                            .Where(q => q.ReportDate == model.ReportDate
                                && q.Department_Id == model.Department_Id
                                && q.JobType == (int)JobType.Print
                                && q.ColorType != (int)PrintColorType.Color)
                            .Select(q => q.PageCount).ToList().Sum();
                        model.PrintColorCount = dal.DepartmentDayReport
                            .Where(q => q.ReportDate == model.ReportDate
                                && q.Department_Id == model.Department_Id
                                && q.JobType == (int)JobType.Print
                                && q.ColorType == (int)PrintColorType.Color)
                            .Select(q => q.PageCount).ToList().Sum();
                        // Black and color split the print rows on one test, so their sum counts
                        // each print row once. For example, 120 black plus 30 color gives 150.
                        model.PrintTotalCount = model.PrintBlackCount + model.PrintColorCount;

                        // Only Simple counts as single-sided, and only ShortEdge or LongEdge count
                        // as duplex. Print rows with any other SimpleDuplexType value fall in
                        // neither count, so simple plus duplex can differ from PrintTotalCount.
                        model.PrintSimpleCount = dal.DepartmentDayReport
                             .Where(q => q.ReportDate == model.ReportDate
                                && q.Department_Id == model.Department_Id
                                && q.JobType == (int)JobType.Print
                                && q.SimpleDuplexType == (int)PrintSimpleDuplexType.Simple)
                            .Select(q => q.PageCount).ToList().Sum();
                        model.PrintDuplexCount = dal.DepartmentDayReport
                            .Where(q => q.ReportDate == model.ReportDate
                                && q.Department_Id == model.Department_Id
                                && q.JobType == (int)JobType.Print
                                && (q.SimpleDuplexType == (int)PrintSimpleDuplexType.ShortEdge
                                || q.SimpleDuplexType == (int)PrintSimpleDuplexType.LongEdge))
                            .Select(q => q.PageCount).ToList().Sum();

                        // Same black and color split as for print, applied to copy jobs.
                        model.CopyBlackCount = dal.DepartmentDayReport
                            .Where(q => q.ReportDate == model.ReportDate
                                && q.Department_Id == model.Department_Id
                                && q.JobType == (int)JobType.Copy
                                && q.ColorType != (int)PrintColorType.Color)
                            .Select(q => q.PageCount).ToList().Sum();
                        model.CopyColorCount = dal.DepartmentDayReport
                            .Where(q => q.ReportDate == model.ReportDate
                                && q.Department_Id == model.Department_Id
                                && q.JobType == (int)JobType.Copy
                                && q.ColorType == (int)PrintColorType.Color)
                            .Select(q => q.PageCount).ToList().Sum();
                        // Copy total is black plus color, mirroring PrintTotalCount.
                        model.CopyTotalCount = model.CopyBlackCount + model.CopyColorCount;

                        // Same simple and duplex rules as for print. Only ShortEdge and LongEdge
                        // count as duplex.
                        model.CopySimpleCount = dal.DepartmentDayReport
                             .Where(q => q.ReportDate == model.ReportDate
                                && q.Department_Id == model.Department_Id
                                && q.JobType == (int)JobType.Copy
                                && q.SimpleDuplexType == (int)PrintSimpleDuplexType.Simple)
                            .Select(q => q.PageCount).ToList().Sum();
                        model.CopyDuplexCount = dal.DepartmentDayReport
                             .Where(q => q.ReportDate == model.ReportDate
                                && q.Department_Id == model.Department_Id
                                && q.JobType == (int)JobType.Copy
                                && (q.SimpleDuplexType == (int)PrintSimpleDuplexType.ShortEdge
                                || q.SimpleDuplexType == (int)PrintSimpleDuplexType.LongEdge))
                            .Select(q => q.PageCount).ToList().Sum();

                        // Scan pages are totalled without any color or duplex split.
                        model.ScanTotalCount = dal.DepartmentDayReport
                            .Where(q => q.ReportDate == model.ReportDate
                                && q.Department_Id == model.Department_Id
                                && q.JobType == (int)JobType.Scan)
                            .Select(q => q.PageCount).ToList().Sum();

                        // Cost is summed over all job types except Manual and Overtime. Print,
                        // copy, scan and any other job type therefore contribute.
                        model.OutputTotalCost = dal.DepartmentDayReport
                            .Where(q => q.ReportDate == model.ReportDate
                                && q.Department_Id == model.Department_Id && (q.JobType != (int)JobType.Manual
                                && q.JobType != (int)JobType.Overtime))
                            .Select(q => q.OutputCost).ToList().Sum();

                        // Always true for the entity built above, so every department's total is
                        // added.
                        if (model.Id == 0)
                        {
                            dal.DepartmentDayTotal.Add(model);
                        }

                        // Saves per department and accumulates the written row count.
                        rowCount += dal.SaveChanges();
                    }

                }
            }
            // Number of total rows written for the day.
            return rowCount;
        }
        #endregion

        #region 统计部门每月打印份数信息
        /// <summary>
        /// Rebuilds the DepartmentMonthReport rows for the calendar month containing date. It sums
        /// DepartmentDayReport per department and key, so the parent rollup rows written by
        /// SumChildrenCount are summed too.
        /// </summary>
        public int UpdateMonthReport(DateTime date)
        {
            // Month range as a half-open interval. A date on the 17th gives begin as the 1st of
            // that month and end as the 1st of the next month, which the < test excludes.
            var begin = new DateTime(date.Year, date.Month, 1);
            var end = new DateTime(date.Year, date.Month, 1).AddMonths(1);
            int rowCount = 0;
            using (var db = CreateDbContext())
            {
                // Same grouping key as UpdateDayReport, but summed over every day of the month
                // instead of one day.
                var query = db.DepartmentDayReport.Where(q => q.ReportDate >= begin && q.ReportDate < end)
                        .GroupBy(q => new { q.Department_Id, q.JobType, q.SimpleDuplexType, q.ColorType, q.PageSize })
                        .Select(q => new
                        {
                            q.Key.Department_Id,
                            q.Key.JobType,
                            q.Key.SimpleDuplexType,
                            q.Key.ColorType,
                            q.Key.PageSize,
                            PageCount = q.Sum(m => m.PageCount),
                            OutputCost = q.Sum(m => m.OutputCost)
                        });

                // The month's rows are deleted by year and month number, both formatted into the
                // SQL text. Reruns then replace the month instead of duplicating it.
                using (var dal = CreateDbContext())
                {
                    //删除所有月度报表
                    dal.Database.ExecuteSqlCommand(string.Format("delete from " + db.GetColumn("DepartmentMonthReport") + " where " + db.GetColumn("ReportYear") + "={0} and " + db.GetColumn("ReportMonth") + "={1}",
                        date.Year, date.Month));
                    // Enables change detection before the per-group rows are added.
                    dal.Configuration.AutoDetectChangesEnabled = true;

                    // One new month row per group. The grouped query runs on db while dal writes.
                    foreach (var q in query)
                    {
                        // model is always built new here, with the year and month taken from date
                        // rather than from the grouped rows.
                        DepartmentMonthReport model = null;
                        if (model == null)
                        {
                            model = new DepartmentMonthReport
                            {
                                ReportYear = date.Year,
                                ReportMonth = date.Month,
                                Department_Id = q.Department_Id,
                                JobType = q.JobType,
                                SimpleDuplexType = q.SimpleDuplexType,
                                ColorType = q.ColorType,
                                PageSize = q.PageSize
                            };
                        }
                        // Month sums become the stored values.
                        model.PageCount = q.PageCount;
                        model.OutputCost = q.OutputCost;

                        // True for the freshly built entity, so each group is added.
                        if (model.Id == 0)
                        {
                            dal.DepartmentMonthReport.Add(model);
                        }

                        // Saves per group and counts written rows.
                        rowCount += dal.SaveChanges();
                    }
                }
            }
            // Number of month report rows written.
            return rowCount;
        }

        /// <summary>
        /// Rebuilds DepartmentMonthTotal for the month containing date by summing that month's
        /// DepartmentDayTotal rows per department. It depends on UpdateDayTotal having run for the
        /// month's days.
        /// </summary>
        public int UpdateMonthTotal(DateTime date)
        {
            // Same half-open month range as in UpdateMonthReport.
            var begin = new DateTime(date.Year, date.Month, 1);
            var end = new DateTime(date.Year, date.Month, 1).AddMonths(1);
            int rowCount = 0;
            using (var db = CreateDbContext())
            {
                // One row per department, null included, with each daily column summed over the
                // month. The totals here come from summing the daily totals, not from recomputing
                // black plus color.
                var query = db.DepartmentDayTotal.Where(q => q.ReportDate >= begin && q.ReportDate < end)
                        .GroupBy(q => q.Department_Id)
                        .Select(g => new
                        {
                            Department_Id = g.Key,
                            PrintBlackCount = g.Sum(x => x.PrintBlackCount),
                            PrintColorCount = g.Sum(x => x.PrintColorCount),
                            PrintSimpleCount = g.Sum(x => x.PrintSimpleCount),
                            PrintDuplexCount = g.Sum(x => x.PrintDuplexCount),
                            PrintTotalCount = g.Sum(x => x.PrintTotalCount),
                            CopyBlackCount = g.Sum(x => x.CopyBlackCount),
                            CopyColorCount = g.Sum(x => x.CopyColorCount),
                            CopySimpleCount = g.Sum(x => x.CopySimpleCount),
                            CopyDuplexCount = g.Sum(x => x.CopyDuplexCount),
                            CopyTotalCount = g.Sum(x => x.CopyTotalCount),
                            ScanTotalCount = g.Sum(x => x.ScanTotalCount),
                            OutputTotalCost = g.Sum(x => x.OutputTotalCost)
                        });

                // Clears this month's totals so the loop below writes a fresh set.
                using (var dal = CreateDbContext())
                {
                    //删除所有月度报表
                    dal.Database.ExecuteSqlCommand(string.Format("delete from " + db.GetColumn("DepartmentMonthTotal") + " where " + db.GetColumn("ReportYear") + "={0} and " + db.GetColumn("ReportMonth") + "={1}",
                        date.Year, date.Month));
                    // Needed so that an existing row found by the lookup would have its reassigned
                    // counts saved.
                    dal.Configuration.AutoDetectChangesEnabled = true;

                    // Because the month's rows were just deleted and each department appears once
                    // in the grouped query, the lookup below normally finds nothing and a new row
                    // is built.
                    foreach (var item in query)
                    {
                        //重新统计
                        var q = dal.DepartmentMonthTotal.Where(w => w.ReportYear == date.Year && w.ReportMonth == date.Month
                                && w.Department_Id == item.Department_Id).FirstOrDefault();
                        // No stored total for this department and month, so a new entity is
                        // created with the year and month taken from date.
                        if (q == null)
                        {
                            q = new DepartmentMonthTotal
                            {
                                ReportYear = date.Year,
                                ReportMonth = date.Month,
                                Department_Id = item.Department_Id
                            };
                        }
                        // All twelve summed columns are copied over, replacing any earlier values.
                        q.PrintBlackCount = item.PrintBlackCount;
                        q.PrintColorCount = item.PrintColorCount;
                        q.PrintSimpleCount = item.PrintSimpleCount;
                        q.PrintDuplexCount = item.PrintDuplexCount;
                        q.PrintTotalCount = item.PrintTotalCount;
                        q.CopyBlackCount = item.CopyBlackCount;
                        q.CopyColorCount = item.CopyColorCount;
                        q.CopySimpleCount = item.CopySimpleCount;
                        q.CopyDuplexCount = item.CopyDuplexCount;
                        q.CopyTotalCount = item.CopyTotalCount;
                        q.ScanTotalCount = item.ScanTotalCount;
                        q.OutputTotalCost = item.OutputTotalCost;

                        // Only a newly built entity, with Id 0, is added. A loaded one is saved
                        // through change tracking.
                        if (q.Id == 0)
                        {
                            dal.DepartmentMonthTotal.Add(q);
                        }

                        // Saves per department and counts written rows.
                        rowCount += dal.SaveChanges();
                    }
                }
            }
            // Number of month total rows written.
            return rowCount;
        }

        /// <summary>
        /// Rebuilds DepartmentMonthRatio for the month of date from DepartmentMonthTotal. Ratios
        /// need the totals of this month and also those of the same month a year earlier and of the
        /// previous month, so UpdateMonthTotal must have been run for those months. Ratios that
        /// cannot be computed keep the entity's default value.
        /// </summary>
        public int UpdateMonthRatio(DateTime date)
        {
            int rowCount = 0;
            using (var db = CreateDbContext())
            {
                // Totals of the target month only. Each one becomes one ratio row.
                var query = db.DepartmentMonthTotal.Where(q => q.ReportYear == date.Year && q.ReportMonth == date.Month);

                // Clears the month's ratio rows before they are rebuilt.
                using (var dal = CreateDbContext())
                {
                    //删除所有月环比
                    dal.Database.ExecuteSqlCommand(string.Format("delete from " + db.GetColumn("DepartmentMonthRatio") + " where " + db.GetColumn("ReportYear") + "={0} and " + db.GetColumn("ReportMonth") + "={1}",
                        date.Year, date.Month));
                    dal.Configuration.AutoDetectChangesEnabled = true;

                    // Copies the black, color and total counts for print and copy and the scan
                    // total. The simple, duplex and cost columns are not carried into the ratio
                    // row.
                    foreach (var item in query)
                    {
                        var q = new DepartmentMonthRatio
                        {
                            ReportYear = item.ReportYear,
                            ReportMonth = item.ReportMonth,
                            Department_Id = item.Department_Id,
                            CopyBlackCount = item.CopyBlackCount,
                            CopyColorCount = item.CopyColorCount,
                            CopyTotalCount = item.CopyTotalCount,
                            PrintBlackCount = item.PrintBlackCount,
                            PrintColorCount = item.PrintColorCount,
                            PrintTotalCount = item.PrintTotalCount,
                            ScanTotalCount = item.ScanTotalCount
                        };

                        //同比
                        var date2 = new DateTime(q.ReportYear, q.ReportMonth, 1).AddYears(-1);
                        // Year-over-year base: the same department's total for the same month one
                        // year earlier.
                        var rq = dal.DepartmentMonthTotal.Where(w => w.ReportYear == date2.Year && w.ReportMonth == date2.Month && w.Department_Id == item.Department_Id).FirstOrDefault();
                        // Without a row for that month, all three year-over-year ratios stay
                        // unset.
                        if (rq != null)
                        {
                            // Percentage change against last year, computed only when both totals
                            // are positive. Multiplying by 1.0 makes the division floating point;
                            // for example, 150 now and 100 then gives (150-100)/100*100 = 50. A
                            // current total of 0 is skipped, so a fall to zero is not recorded as
                            // -100.
                            if (rq.PrintTotalCount > 0 && q.PrintTotalCount > 0)
                            {
                                q.PrintSameRatio = Convert.ToSingle((q.PrintTotalCount - rq.PrintTotalCount) * 1.0 / rq.PrintTotalCount * 100);
                            }
                            if (rq.CopyTotalCount > 0 && q.CopyTotalCount > 0)
                            {
                                // Same percentage rule for copy totals.
                                q.CopySameRatio = Convert.ToSingle((q.CopyTotalCount - rq.CopyTotalCount) * 1.0 / rq.CopyTotalCount * 100);
                            }
                            if (rq.ScanTotalCount > 0 && q.ScanTotalCount > 0)
                            {
                                // Same percentage rule for scan totals.
                                q.ScanSameRatio = Convert.ToSingle((q.ScanTotalCount - rq.ScanTotalCount) * 1.0 / rq.ScanTotalCount * 100);
                            }
                        }

                        //环比
                        var date3 = new DateTime(q.ReportYear, q.ReportMonth, 1).AddMonths(-1);
                        // Month-over-month base: the previous month's total. AddMonths(-1) on
                        // January rolls back to December of the prior year.
                        var rq2 = dal.DepartmentMonthTotal.Where(w => w.ReportYear == date3.Year && w.ReportMonth == date3.Month && w.Department_Id == item.Department_Id).FirstOrDefault();
                        if (rq2 != null)
                        {
                            if (rq2.PrintTotalCount > 0 && q.PrintTotalCount > 0)
                            {
                                // Same formula as the yearly ratio, against the previous month.
                                // For example, 90 now and 120 before gives -25.
                                q.PrintChainRatio = Convert.ToSingle((q.PrintTotalCount - rq2.PrintTotalCount) * 1.0 / rq2.PrintTotalCount * 100);
                            }
                            if (rq2.CopyTotalCount > 0 && q.CopyTotalCount > 0)
                            {
                                q.CopyChainRatio = Convert.ToSingle((q.CopyTotalCount - rq2.CopyTotalCount) * 1.0 / rq2.CopyTotalCount * 100);
                            }
                            if (rq2.ScanTotalCount > 0 && q.ScanTotalCount > 0)
                            {
                                q.ScanChainRatio = Convert.ToSingle((q.ScanTotalCount - rq2.ScanTotalCount) * 1.0 / rq2.ScanTotalCount * 100);
                            }
                        }

                        // The ratio entity is always new, so it is always added.
                        if (q.Id == 0)
                        {
                            dal.DepartmentMonthRatio.Add(q);
                        }

                        // Saves each department's ratio row and accumulates the count.
                        rowCount += dal.SaveChanges();
                    }
                }
            }
            // Number of ratio rows written.
            return rowCount;
        }
        #endregion

        #region 部门纸张统计
        /// <summary>
        /// Returns per-paper-size print and copy counts for one department over a date range, read
        /// from DepartmentDayReport and excluding scan jobs. An Id of 0 selects rows with no
        /// department.
        /// </summary>
        public List<PaperCountReportDalModel> GetDepartmentPaperCountData(PaperReportSearchParamDalModel param)
        {
            // Makes the range end exclusive at midnight after EndDate, so that whole day is
            // included. The change is made on the caller's param object.
            param.EndDate = param.EndDate.AddDays(1);
            var list = new List<PaperCountReportDalModel>();
            using (var dal = CreateDbContext())
            {
                // null stands for rows with no department. Any non-zero Id filters to that
                // department's rows.
                int? departmentId = null;
                if (param.Id != 0)
                {
                    departmentId = param.Id;
                }

                // Distinct page sizes that occur for the department in the range, excluding scan
                // rows.
                var sizes = dal.DepartmentDayReport
                                .Where(u => u.Department_Id == departmentId
                                    && u.ReportDate >= param.BeginDate
                                    && u.ReportDate < param.EndDate
                                    && u.JobType != (int)JobType.Scan)
                                .GroupBy(u => u.PageSize)
                                .Select(up => up.Key).Distinct();

                // One model per size. Each size triggers its own count query and eight sum
                // queries.
                foreach (var size in sizes.ToList())
                {
                    var q = dal.DepartmentDayReport
                                .Where(u => u.Department_Id == departmentId
                                    && u.PageSize == size
                                    && u.ReportDate >= param.BeginDate
                                    && u.ReportDate < param.EndDate
                                    && u.JobType != (int)JobType.Scan);

                    // Skips sizes with no matching rows, so the result lists only sizes that have
                    // data.
                    if (q.Count() > 0)
                    {
                        PaperCountReportDalModel model = new PaperCountReportDalModel();
                        model.PaperSize = size;
                        // Here black means ColorType exactly Black, unlike UpdateDayTotal, which
                        // counts every non-Color value as black. Duplex here means any
                        // SimpleDuplexType other than Simple.
                        model.CopyBlackCount = q.Where(p => p.PageSize == model.PaperSize && p.JobType == (int)JobType.Copy && p.ColorType == (int)PrintColorType.Black).ToList().Select(p => p.PageCount).Sum();
                        model.CopyColorCount = q.Where(p => p.PageSize == model.PaperSize && p.JobType == (int)JobType.Copy && p.ColorType == (int)PrintColorType.Color).ToList().Select(p => p.PageCount).Sum();
                        model.CopyDuplexCount = q.Where(p => p.PageSize == model.PaperSize && p.JobType == (int)JobType.Copy && p.SimpleDuplexType != (int)PrintSimpleDuplexType.Simple).ToList().Select(p => p.PageCount).Sum();
                        model.CopySimpleCount = q.Where(p => p.PageSize == model.PaperSize && p.JobType == (int)JobType.Copy && p.SimpleDuplexType == (int)PrintSimpleDuplexType.Simple).ToList().Select(p => p.PageCount).Sum();
                        // Here the copy total is simple plus duplex. Because duplex covers
                        // everything that is not Simple, the two parts together cover every copy
                        // row of this size.
                        model.CopyTotalCount = model.CopySimpleCount + model.CopyDuplexCount;

                        // Same rules as for copy, applied to print rows.
                        model.PrintBlackCount = q.Where(p => p.PageSize == model.PaperSize && p.JobType == (int)JobType.Print && p.ColorType == (int)PrintColorType.Black).ToList().Select(p => p.PageCount).Sum();
                        model.PrintColorCount = q.Where(p => p.PageSize == model.PaperSize && p.JobType == (int)JobType.Print && p.ColorType == (int)PrintColorType.Color).ToList().Select(p => p.PageCount).Sum();
                        model.PrintDuplexCount = q.Where(p => p.PageSize == model.PaperSize && p.JobType == (int)JobType.Print && p.SimpleDuplexType != (int)PrintSimpleDuplexType.Simple).ToList().Select(p => p.PageCount).Sum();
                        model.PrintSimpleCount = q.Where(p => p.PageSize == model.PaperSize && p.JobType == (int)JobType.Print && p.SimpleDuplexType == (int)PrintSimpleDuplexType.Simple).ToList().Select(p => p.PageCount).Sum();
                        // Print total is simple plus duplex, so every print row of the size is
                        // counted once.
                        model.PrintTotalCount = model.PrintSimpleCount + model.PrintDuplexCount;
                        // A null size is reported as an empty string. This happens after the
                        // queries above, which filtered on the original value.
                        model.PaperSize = size ?? "";

                        list.Add(model);
                    }
                }
            }
            // Empty when the department has no non-scan rows in the range.
            return list;
        }
        #endregion

        #region 部门输出报表

        // 分页获取部门文档数据
        public PageDataDalModel<DocumentDalModel> GetPageListDepartment(DepartmentReportSearchParamDalModel paramModel)
        {
            // EndDate becomes midnight of the following day. Because the filter below uses <=, a
            // document output exactly at that midnight is also included. The change is made on the
            // caller's object.
            paramModel.EndDate = paramModel.EndDate.AddDays(1);
            // Page metadata echoes the request. TotalCount is filled after filtering.
            PageDataDalModel<DocumentDalModel> pagelist = new PageDataDalModel<DocumentDalModel>();
            pagelist.PageIndex = paramModel.PageIndex;
            pagelist.PageSize = paramModel.PageSize;

            using (var db = CreateDbContext())
            {
                // Inner join on the shared Id, so only documents that have a DocumentInfo row are
                // listed. Department, user, printer and approval data come from DocumentInfo.
                var q = from doc in db.Document
                        join
            info in db.DocumentInfo on doc.Id equals info.Id
                        select new DocumentDalModel
                        {
                            Id = doc.Id,
                            DocNo = doc.DocNo,
                            UserId = doc.User_Id,
                            Name = doc.Name,
                            DocumentType = doc.DocumentType,
                            JobType = doc.JobType,
                            PreviewType = doc.PreviewType,
                            ColorType = doc.ColorType,
                            SimpleDuplexType = doc.SimpleDuplexType,
                            PrintDirection = doc.PrintDirection,
                            Copies = doc.Copies,
                            PaperSource = doc.PaperSource,
                            PageSize = doc.PageSize,
                            PageCount = doc.PageCount,
                            PageHeight = doc.PageHeight,
                            PageWidth = doc.PageWidth,
                            DocFilePath = doc.DocFilePath,
                            PrintFilePath = doc.PrintFilePath,
                            TxtFilePath = doc.TxtFilePath,
                            DocumentStatus = doc.DocumentStatus,
                            ClientPrinterDrive = doc.ClientPrinterDrive,
                            ClientPrinterName = doc.ClientPrinterName,
                            PrintFileSize = doc.PrintFileSize,
                            CreateTime = doc.CreateTime,
                            DepartmentId = info.Department_Id,
                            DepartmentName = info.DepartmentName,
                            FileBackupServiceId = info.FileBackupService_Id,
                            IsApproval = info.IsApproval,
                            IsCharge = info.IsCharge,
                            PrintServiceId = info.PrintService_Id,
                            IsMoney = info.IsMoney,
                            IsWatermark = info.IsWatermark,
                            WatermarkStatus = info.WatermarkStatus,
                            UserAccount = info.UserAccount,
                            UserName = info.UserName,
                            OutputTime = info.OutputTime,
                            OutputTotalCount = info.OutputTotalCount,
                            PrinterInfoId = info.PrinterInfo_Id,
                            PrinterName = info.PrinterName,
                            ProjectInfoId = info.ProjectInfo_Id,
                            ProjectName = info.ProjectName,
                            TotalCost = info.TotalCost,
                            IsOfficeCopy = info.IsOfficeCopy,
                            IsAmount = info.IsAmount,
                            ApprovalUserId = info.ApprovalUserId,
                            ApprovalUserAccount = info.ApprovalUserAccount,
                            ApprovalUserName = info.ApprovalUserName,
                            IsSecret = info.IsSecret,
                            ApprovalStatus = info.ApprovalStatus,
                            ApprovalText=info.ApprovalText,
                            Timeout=info.Timeout
                        };

                // A null DepartmentId applies no department filter. 0 keeps documents without a
                // department. Any other value keeps documents whose department is listed under it
                // in DepartmentLevel.
                if (paramModel.DepartmentId != null)
                {
                    if (paramModel.DepartmentId == 0)
                    {
                        q = q.Where(r => r.DepartmentId == null);
                    }
                    else
                    {
                        // Joins each document's department to DepartmentLevel and keeps those
                        // where the requested id is the ParentId. The document projection is
                        // returned unchanged.
                        q = q.Join(db.DepartmentLevel, r => r.DepartmentId, d => d.DepartmentId, (r, d) => new { r, d })
                            .Where(h => h.d.ParentId == paramModel.DepartmentId)
                            .Select(h => h.r);
                    }
                }

                // Output time range, inclusive at both ends after the EndDate shift above.
                q = q.Where(r => r.OutputTime >= paramModel.BeginDate);
                q = q.Where(r => r.OutputTime <= paramModel.EndDate);

                // Counted before sorting and paging, so it reflects every matching document.
                pagelist.TotalCount = q.Count();

                // 排序
                switch (paramModel.OrderBy)
                {
                    // Sort column chosen by name. Any other value, including null, falls to the
                    // default case.
                    case "DocNo":
                        q = paramModel.IsDesc ? q.OrderByDescending(r => r.DocNo) : q.OrderBy(r => r.DocNo);
                        break;
                    case "Name":
                        q = paramModel.IsDesc ? q.OrderByDescending(r => r.Name) : q.OrderBy(r => r.Name);
                        break;
                    case "UserAccount":
                        q = paramModel.IsDesc ? q.OrderByDescending(r => r.UserAccount) : q.OrderBy(r => r.UserAccount);
                        break;
                    case "UserName":
                        q = paramModel.IsDesc ? q.OrderByDescending(r => r.UserName) : q.OrderBy(r => r.UserName);
                        break;
                    case "PageSize":
                        q = paramModel.IsDesc ? q.OrderByDescending(r => r.PageSize) : q.OrderBy(r => r.PageSize);
                        break;
                    case "PrinterName":
                        q = paramModel.IsDesc ? q.OrderByDescending(r => r.PrinterName) : q.OrderBy(r => r.PrinterName);
                        break;
                    case "ProjectName":
                        q = paramModel.IsDesc ? q.OrderByDescending(r => r.ProjectName) : q.OrderBy(r => r.ProjectName);
                        break;
                    case "DepartmentName":
                        q = paramModel.IsDesc ? q.OrderByDescending(r => r.DepartmentName) : q.OrderBy(r => r.DepartmentName);
                        break;
                    case "CreateTime":
                        q = paramModel.IsDesc ? q.OrderByDescending(r => r.CreateTime) : q.OrderBy(r => r.CreateTime);
                        break;
                    // The default ignores IsDesc and always lists the newest Id first.
                    default:
                        q = q.OrderByDescending(r => r.Id);
                        break;
                }

                // PageIndex is 1-based. For example, PageIndex 3 with PageSize 20 skips 40 rows.
                // Values of 1 or less skip nothing.
                if (paramModel.PageIndex > 1)
                {
                    q = q.Skip((paramModel.PageIndex - 1) * paramModel.PageSize);
                }

                // Limits the result to one page.
                q = q.Take(paramModel.PageSize);
                // Runs the query and loads only the requested page.
                pagelist.Data = q.ToList();
                // This runs in memory on the page already loaded and uses the local clock.
                // Documents at or below Printing whose Timeout has passed are shown as
                // TimeoutCancelPrint. The stored status is left unchanged.
                pagelist.Data.ForEach(item =>
                {
                    // 状态转换（dbase无延时状态）
                    if (item.DocumentStatus <= DocumentStatusExtension.GetValue(DocumentStatus.Printing))
                    {
                        if (item.Timeout.HasValue)
                        {
                            if (item.Timeout.Value < DateTime.Now)
                            {
                                item.DocumentStatus = DocumentStatusExtension.GetValue(DocumentStatus.TimeoutCancelPrint);
                            }
                        }
                    }
                });
            }
            // The page holds the data, the total and the echoed paging values.
            return pagelist;
        }
        // 获取部门报表数据
        public PageDataDalModel<DepartReportDalModel> GetDepartmentReportDatas(DepartmentReportSearchParamDalModel param)
        {
            // Returns a paged per-department summary of print and copy pages by color and paper
            // size, with totals and cost, read from DepartmentDayReport. As in the other readers,
            // EndDate is moved to the next midnight on the caller's object.
            param.EndDate = param.EndDate.AddDays(1);
            PageDataDalModel<DepartReportDalModel> page = new PageDataDalModel<DepartReportDalModel>();
            using (var db = CreateDbContext())
            {
                // Each department's rows are summed into buckets by conditional sums. Color and
                // black each split into A3, A4, A5 and other sizes, and also into simple and
                // duplex. TotalCount and OutputCost sum every non-scan row, whatever its color
                // type.
                var q = db.DepartmentDayReport.Where(u => u.ReportDate >= param.BeginDate && u.ReportDate < param.EndDate && u.JobType != (int)JobType.Scan)
                    .GroupBy(u => u.Department_Id)
                    .Select(ud => new
                    {
                        Key = ud.Key,
                        A3Color = ud.Sum(t => (t.ColorType == (int)PrintColorType.Color && t.PageSize == "A3") ? t.PageCount : 0),
                        A4Color = ud.Sum(t => (t.ColorType == (int)PrintColorType.Color && t.PageSize == "A4") ? t.PageCount : 0),
                        A5Color = ud.Sum(t => (t.ColorType == (int)PrintColorType.Color && t.PageSize == "A5") ? t.PageCount : 0),
                        OtherColor = ud.Sum(t => (t.ColorType == (int)PrintColorType.Color && !new[] { "A3", "A4", "A5" }.Contains(t.PageSize)) ? t.PageCount : 0),
                        SimpleColor = ud.Sum(t => (t.ColorType == (int)PrintColorType.Color && t.SimpleDuplexType == (int)PrintSimpleDuplexType.Simple) ? t.PageCount : 0),
                        DuplexColor = ud.Sum(t => (t.ColorType == (int)PrintColorType.Color && (t.SimpleDuplexType == (int)PrintSimpleDuplexType.ShortEdge || t.SimpleDuplexType == (int)PrintSimpleDuplexType.LongEdge)) ? t.PageCount : 0),
                        A3Black = ud.Sum(t => (t.ColorType == (int)PrintColorType.Black && t.PageSize == "A3") ? t.PageCount : 0),
                        A4Black = ud.Sum(t => (t.ColorType == (int)PrintColorType.Black && t.PageSize == "A4") ? t.PageCount : 0),
                        A5Black = ud.Sum(t => (t.ColorType == (int)PrintColorType.Black && t.PageSize == "A5") ? t.PageCount : 0),
                        OtherBlack = ud.Sum(t => (t.ColorType == (int)PrintColorType.Black && !new[] { "A3", "A4", "A5" }.Contains(t.PageSize)) ? t.PageCount : 0),
                        SimpleBlack = ud.Sum(t => (t.ColorType == (int)PrintColorType.Black && t.SimpleDuplexType == (int)PrintSimpleDuplexType.Simple) ? t.PageCount : 0),
                        DuplexBlack = ud.Sum(t => (t.ColorType == (int)PrintColorType.Black && (t.SimpleDuplexType == (int)PrintSimpleDuplexType.ShortEdge || t.SimpleDuplexType == (int)PrintSimpleDuplexType.LongEdge)) ? t.PageCount : 0),
                        TotalCount = ud.Sum(t => t.PageCount),
                        OutputCost = ud.Sum(t => t.OutputCost)
                    }
                    )
                    .GroupJoin(db.Department, k => k.Key, d => d.Id, (k, temp) => new { q = k, temp })
                    .SelectMany(t => t.temp.DefaultIfEmpty(), (t, d) => new
                    {
                        DepartmentName = d.Name,
                        ParentId = (d == null ? null : d.ParentId),
                        q = t.q
                    });
                // Same department filter as in GetPageListDepartment. null means all groups, 0
                // means the group with no department, and any other value means departments listed
                // under it in DepartmentLevel.
                if (param.DepartmentId != null)
                {
                    if (param.DepartmentId == 0)
                    {
                        q = q.Where(r => r.q.Key == null);
                    }
                    else
                    {
                        q = q.Join(db.DepartmentLevel, r => r.q.Key, d => d.DepartmentId, (r, d) => new { r, d })
                            .Where(h => h.d.ParentId == param.DepartmentId)
                            .Select(h => h.r);
                    }
                }
                // Counted before paging, so it is the number of department groups that match.
                page.TotalCount = q.Count();
                page.PageSize = param.PageSize;
                page.PageIndex = param.PageIndex;
                page.Data = new List<DepartReportDalModel>();

                // Pages are ordered by department name.
                q = q.OrderBy(r => r.DepartmentName);

                // Same 1-based paging arithmetic as in the document list.
                if (param.PageIndex > 1)
                {
                    q = q.Skip((param.PageIndex - 1) * param.PageSize);
                }

                q = q.Take(param.PageSize);
                // Maps each row to the result model. The no-department group gets Id 0, and a
                // missing department name becomes an empty string.
                foreach (var result in q.ToList())
                {
                    page.Data.Add(new DepartReportDalModel()
                    {
                        Id = result.q.Key ?? 0,
                        DepartmentName = result.DepartmentName ?? "",
                        ParentDepartmentId = result.ParentId,
                        A3Color = result.q.A3Color,
                        A4Color = result.q.A4Color,
                        A5Color = result.q.A5Color,
                        OtherColor = result.q.OtherColor,
                        SimpleColor = result.q.SimpleColor,
                        DuplexColor = result.q.DuplexColor,
                        A3Black = result.q.A3Black,
                        A4Black = result.q.A4Black,
                        A5Black = result.q.A5Black,
                        OtherBlack = result.q.OtherBlack,
                        SimpleBlack = result.q.SimpleBlack,
                        DuplexBlack = result.q.DuplexBlack,
                        TotalCount = result.q.TotalCount,
                        OutputTotalCost = result.q.OutputCost
                    });
                }

            }
            // The page holds the mapped rows, the total and the paging values.
            return page;
        }
        #endregion

    }
}
