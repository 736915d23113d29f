/*
 * Builds the printer statistics in stages, each deleting the rows of its day or month and writing
 * them again from the stage before. DocumentOutput rows become PrinterDayReport rows, which become
 * one PrinterDayTotal per printer. Day rows then fold into PrinterMonthReport and
 * PrinterMonthTotal, and month totals become PrinterMonthRatio rows. A month's ratios are only
 * filled where ratio rows for the month before or the year before already exist. Each writer reads
 * and loads on one context, then deletes and inserts on a second, saving after every added row and
 * returning the sum of what SaveChanges reports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSR.Entity;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// Builds and reads printer print, copy and scan statistics, as UserReportDal and
    /// DepartmentReportDal do for users and departments. It is used through the single Instance.
    /// </summary>
    public partial class PrinterReportDal : BaseDal
    {
        /// <summary>
        /// The single shared instance; the private constructor below stops other code from creating
        /// more.
        /// </summary>
        public static readonly PrinterReportDal Instance = new PrinterReportDal();
        private PrinterReportDal() { }

        #region 统计打印机每日信息
        /// <summary>
        /// Rebuilds the PrinterDayReport rows of one day from the outputs (DocumentOutput) of the
        /// jobs output that day on a known printer, grouped by printer, job type, duplex type,
        /// colour and page size. The day's earlier rows are deleted first, so a rerun replaces
        /// them. Returns the number of rows saved.
        /// </summary>
        public int UpdateDayReport(DateTime date)
        {
            // The time of day is dropped, so any time on a day rebuilds that whole day and its
            // rows are stored under midnight.
            date = date.Date;
            DateTime endDate = date.AddDays(1);
            int rowCount = 0;
            using (var db = CreateDbContext())
            {
                // Read on the first context and loaded with ToList before any writing starts.
                // Outputs of jobs with no printer id are left out, which is what lets
                // PrinterInfo_Id.Value be read below. A null OutputCost counts as 0 in the sum,
                // while PageCount is summed as stored.
                var query = db.DocumentOutput.Where(q => q.DocumentInfo.OutputTime >= date && q.DocumentInfo.OutputTime < endDate
                            && q.DocumentInfo.PrinterInfo_Id != null)
                        .GroupBy(q => new { q.DocumentInfo.PrinterInfo_Id, q.Document.JobType, q.SimpleDuplexType, q.ColorType, q.PageSize })
                        .Select(q => new
                        {
                            q.Key.PrinterInfo_Id,
                            q.Key.JobType,
                            q.Key.SimpleDuplexType,
                            q.Key.ColorType,
                            q.Key.PageSize,
                            PageCount = q.Sum(m => m.PageCount),
                            OutputCost = q.Sum(m => m.OutputCost ?? 0)
                        }).ToList();

                // Writes go through a second context, inside a transaction that covers the delete
                // and every insert up to Commit.
                using (var dal = CreateDbContext())
                {
                    using (dal.BeginTransaction())
                    {
                        // Removes the rows of this date only, with the date passed as a parameter;
                        // table and column names are built with the helpers on db, and the command
                        // runs on dal.
                        dal.Database.ExecuteSqlCommand("delete from " + db.GetColumn("PrinterDayReport") + " where " + db.GetColumn("ReportDate") + "=" + db.GetParamter("p0"),
                            db.CreateParamter("p0", date));
                        dal.Configuration.AutoDetectChangesEnabled = true;
                        foreach (var q in query)
                        {
                            dal.PrinterDayReport.Add(new PrinterDayReport
                            {
                                ReportDate = date,
                                PrinterInfo_Id = q.PrinterInfo_Id.Value,
                                JobType = q.JobType,
                                SimpleDuplexType = q.SimpleDuplexType,
                                ColorType = q.ColorType,
                                PageSize = q.PageSize,
                                PageCount = q.PageCount,
                                OutputCost = q.OutputCost
                            });
                            // Saved after each Add, so rowCount adds up what each SaveChanges call
                            // reports.
                            rowCount += dal.SaveChanges();
                        }
                        // The delete and all inserts are committed together here.
                        dal.Commit();
                    }
                }
            }
            return rowCount;
        }

        /// <summary>
        /// Rebuilds the PrinterDayTotal row of each printer for one day from that day's
        /// PrinterDayReport rows, counted as DepartmentReportDal.UpdateDayTotal counts them.
        /// UpdateDayReport must have run for the day first.
        /// </summary>
        public int UpdateDayTotal(DateTime date)
        {
            // Midnight of the day, to match the ReportDate that UpdateDayReport stores.
            date = date.Date;
            int rowCount = 0;
            using (var db = CreateDbContext())
            {
                // All of the day's report rows are loaded and then grouped in memory.
                var rows = db.PrinterDayReport.Where(q => q.ReportDate == date).ToList();
                using (var dal = CreateDbContext())
                {
                    using (dal.BeginTransaction())
                    {
                        // Clears this day's totals before writing them again, inside the same
                        // transaction as the inserts.
                        dal.Database.ExecuteSqlCommand("delete from " + db.GetColumn("PrinterDayTotal") + " where " + db.GetColumn("ReportDate") + "=" + db.GetParamter("p0"),
                            db.CreateParamter("p0", date));
                        dal.Configuration.AutoDetectChangesEnabled = true;
                        // Grouped by printer id, so each printer with report rows that day gets
                        // exactly one total row.
                        foreach (var g in rows.GroupBy(q => q.PrinterInfo_Id))
                        {
                            // Black is every ColorType other than Color, so each print or copy row
                            // lands in exactly one of black or colour. Simple counts Simple rows
                            // and duplex counts ShortEdge or LongEdge, so a row of any other
                            // duplex type is in the total but in neither of those. The cost leaves
                            // out the Manual and Overtime job types.
                            var model = new PrinterDayTotal
                            {
                                ReportDate = date,
                                PrinterInfo_Id = g.Key,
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
                            // Totals are black plus colour: 10 colour and 5 black print pages give
                            // a PrintTotalCount of 15.
                            model.PrintTotalCount = model.PrintBlackCount + model.PrintColorCount;
                            model.CopyTotalCount = model.CopyBlackCount + model.CopyColorCount;
                            dal.PrinterDayTotal.Add(model);
                            rowCount += dal.SaveChanges();
                        }
                        dal.Commit();
                    }
                }
            }
            return rowCount;
        }
        #endregion

        #region 统计打印机每月信息
        /// <summary>
        /// Rebuilds PrinterMonthReport for the calendar month that contains date by summing that
        /// month's PrinterDayReport rows by the five-column key.
        /// </summary>
        public int UpdateMonthReport(DateTime date)
        {
            // The first day of date's month and the first day of the next; the day and time in
            // date do not matter.
            var begin = new DateTime(date.Year, date.Month, 1);
            var end = begin.AddMonths(1);
            int rowCount = 0;
            using (var db = CreateDbContext())
            {
                // Sums by the same five columns as the day rows, so a month row holds one
                // printer's pages for one job type, duplex type, colour and page size.
                var query = db.PrinterDayReport.Where(q => q.ReportDate >= begin && q.ReportDate < end)
                        .GroupBy(q => new { q.PrinterInfo_Id, q.JobType, q.SimpleDuplexType, q.ColorType, q.PageSize })
                        .Select(q => new
                        {
                            q.Key.PrinterInfo_Id,
                            q.Key.JobType,
                            q.Key.SimpleDuplexType,
                            q.Key.ColorType,
                            q.Key.PageSize,
                            PageCount = q.Sum(m => m.PageCount),
                            OutputCost = q.Sum(m => m.OutputCost)
                        }).ToList();

                using (var dal = CreateDbContext())
                {
                    // Deletes this year and month before the inserts; the year and month written
                    // below also come from date.
                    dal.Database.ExecuteSqlCommand("delete from " + db.GetColumn("PrinterMonthReport") + " where " + db.GetColumn("ReportYear") + "=" + db.GetParamter("p0") + " and " + db.GetColumn("ReportMonth") + "=" + db.GetParamter("p1"),
                        db.CreateParamter("p0", date.Year), db.CreateParamter("p1", date.Month));
                    dal.Configuration.AutoDetectChangesEnabled = true;
                    foreach (var q in query)
                    {
                        dal.PrinterMonthReport.Add(new PrinterMonthReport
                        {
                            ReportYear = date.Year,
                            ReportMonth = date.Month,
                            PrinterInfo_Id = q.PrinterInfo_Id,
                            JobType = q.JobType,
                            SimpleDuplexType = q.SimpleDuplexType,
                            ColorType = q.ColorType,
                            PageSize = q.PageSize,
                            PageCount = q.PageCount,
                            OutputCost = q.OutputCost
                        });
                        // Saved per row, as in UpdateDayReport.
                        rowCount += dal.SaveChanges();
                    }
                }
            }
            return rowCount;
        }

        /// <summary>
        /// Sums the month's PrinterDayTotal rows into one PrinterMonthTotal row per printer.
        /// </summary>
        public int UpdateMonthTotal(DateTime date)
        {
            // Same month bounds as UpdateMonthReport.
            var begin = new DateTime(date.Year, date.Month, 1);
            var end = begin.AddMonths(1);
            int rowCount = 0;
            using (var db = CreateDbContext())
            {
                // Sums every column of the month's day totals per printer on the database; a day
                // with no PrinterDayTotal rows adds nothing.
                var query = db.PrinterDayTotal.Where(q => q.ReportDate >= begin && q.ReportDate < end)
                        .GroupBy(q => q.PrinterInfo_Id)
                        .Select(g => new
                        {
                            PrinterInfo_Id = g.Key,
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
                        }).ToList();

                using (var dal = CreateDbContext())
                {
                    // Clears this month's rows before they are written again.
                    dal.Database.ExecuteSqlCommand("delete from " + db.GetColumn("PrinterMonthTotal") + " where " + db.GetColumn("ReportYear") + "=" + db.GetParamter("p0") + " and " + db.GetColumn("ReportMonth") + "=" + db.GetParamter("p1"),
                        db.CreateParamter("p0", date.Year), db.CreateParamter("p1", date.Month));
                    dal.Configuration.AutoDetectChangesEnabled = true;
                    foreach (var item in query)
                    {
                        dal.PrinterMonthTotal.Add(new PrinterMonthTotal
                        {
                            ReportYear = date.Year,
                            ReportMonth = date.Month,
                            PrinterInfo_Id = item.PrinterInfo_Id,
                            PrintBlackCount = item.PrintBlackCount,
                            PrintColorCount = item.PrintColorCount,
                            PrintSimpleCount = item.PrintSimpleCount,
                            PrintDuplexCount = item.PrintDuplexCount,
                            PrintTotalCount = item.PrintTotalCount,
                            CopyBlackCount = item.CopyBlackCount,
                            CopyColorCount = item.CopyColorCount,
                            CopySimpleCount = item.CopySimpleCount,
                            CopyDuplexCount = item.CopyDuplexCount,
                            CopyTotalCount = item.CopyTotalCount,
                            ScanTotalCount = item.ScanTotalCount,
                            OutputTotalCost = item.OutputTotalCost
                        });
                        rowCount += dal.SaveChanges();
                    }
                }
            }
            return rowCount;
        }

        /// <summary>
        /// Copies each printer's month totals into PrinterMonthRatio with the year-on-year (same
        /// month a year back) and month-on-month (previous month) changes in percent. A ratio is
        /// set only where both counts are above zero. UpdateMonthTotal must have run first.
        /// </summary>
        public int UpdateMonthRatio(DateTime date)
        {
            int rowCount = 0;
            using (var db = CreateDbContext())
            {
                // Only this month's totals are read; the earlier months to compare against come
                // from PrinterMonthRatio itself, not from the totals.
                var list = db.PrinterMonthTotal.Where(q => q.ReportYear == date.Year && q.ReportMonth == date.Month).ToList();
                using (var dal = CreateDbContext())
                {
                    // Deletes only this month's ratio rows, so the rows of earlier months used
                    // below for comparison stay in place.
                    dal.Database.ExecuteSqlCommand("delete from " + db.GetColumn("PrinterMonthRatio") + " where " + db.GetColumn("ReportYear") + "=" + db.GetParamter("p0") + " and " + db.GetColumn("ReportMonth") + "=" + db.GetParamter("p1"),
                        db.CreateParamter("p0", date.Year), db.CreateParamter("p1", date.Month));
                    dal.Configuration.AutoDetectChangesEnabled = true;
                    foreach (var item in list)
                    {
                        var q = new PrinterMonthRatio
                        {
                            ReportYear = item.ReportYear,
                            ReportMonth = item.ReportMonth,
                            PrinterInfo_Id = item.PrinterInfo_Id,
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
                        // Year-on-year: the same month a year back, read from the ratio rows
                        // already stored. With no row there, the three SameRatio values keep their
                        // initial value.
                        var rq = dal.PrinterMonthRatio.Where(w => w.ReportYear == date2.Year && w.ReportMonth == date2.Month && w.PrinterInfo_Id == item.PrinterInfo_Id).FirstOrDefault();
                        if (rq != null)
                        {
                            // Ratio gives null when either count is 0, and the ?? then leaves the
                            // field as it was.
                            q.PrintSameRatio = Ratio(q.PrintTotalCount, rq.PrintTotalCount) ?? q.PrintSameRatio;
                            q.CopySameRatio = Ratio(q.CopyTotalCount, rq.CopyTotalCount) ?? q.CopySameRatio;
                            q.ScanSameRatio = Ratio(q.ScanTotalCount, rq.ScanTotalCount) ?? q.ScanSameRatio;
                        }

                        //环比
                        var date3 = new DateTime(q.ReportYear, q.ReportMonth, 1).AddMonths(-1);
                        // Month-on-month: AddMonths(-1) from the first of the month crosses years,
                        // so month 1 of year Y compares with month 12 of year Y-1.
                        var rq2 = dal.PrinterMonthRatio.Where(w => w.ReportYear == date3.Year && w.ReportMonth == date3.Month && w.PrinterInfo_Id == item.PrinterInfo_Id).FirstOrDefault();
                        if (rq2 != null)
                        {
                            q.PrintChainRatio = Ratio(q.PrintTotalCount, rq2.PrintTotalCount) ?? q.PrintChainRatio;
                            q.CopyChainRatio = Ratio(q.CopyTotalCount, rq2.CopyTotalCount) ?? q.CopyChainRatio;
                            q.ScanChainRatio = Ratio(q.ScanTotalCount, rq2.ScanTotalCount) ?? q.ScanChainRatio;
                        }

                        dal.PrinterMonthRatio.Add(q);
                        rowCount += dal.SaveChanges();
                    }
                }
            }
            return rowCount;
        }

        /// <summary>
        /// Percent change of now against before: 150 against 120 gives 25. Null when either is 0.
        /// </summary>
        private static float? Ratio(int now, int before)
        {
            // Both counts must be above zero: a before of 0 would mean dividing by zero, and a now
            // of 0 or below gives null as well.
            if (before > 0 && now > 0)
            {
                // Multiplying by 1.0 makes the division floating-point; in int, 30 / 120 would
                // give 0 instead of 0.25. As a second example, 90 against 120 gives -25.
                return Convert.ToSingle((now - before) * 1.0 / before * 100);
            }
            return null;
        }
        #endregion

        #region 打印机纸张统计
        /// <summary>
        /// For each page size, print and copy counts of one printer (param.Id) over an inclusive
        /// date range, counted as DepartmentReportDal.GetDepartmentPaperCountData counts them.
        /// Scans are left out.
        /// </summary>
        public List<PaperCountReportDalModel> GetPrinterPaperCountData(PaperReportSearchParamDalModel param)
        {
            // Turns the inclusive EndDate into an exclusive bound by changing param itself, so the
            // caller's object holds the later date after the call.
            param.EndDate = param.EndDate.AddDays(1);
            var list = new List<PaperCountReportDalModel>();
            using (var dal = CreateDbContext())
            {
                // One printer's day rows over the range, scans excluded, loaded and then grouped
                // in memory.
                var rows = dal.PrinterDayReport
                                .Where(u => u.PrinterInfo_Id == param.Id
                                    && u.ReportDate >= param.BeginDate
                                    && u.ReportDate < param.EndDate
                                    && u.JobType != (int)JobType.Scan).ToList();
                // A null PageSize is grouped with the empty string under the key "".
                foreach (var q in rows.GroupBy(u => u.PageSize ?? ""))
                {
                    PaperCountReportDalModel model = new PaperCountReportDalModel();
                    model.PaperSize = q.Key;
                    // Here black means ColorType equal to Black. A row whose ColorType is neither
                    // Black nor Color adds to no colour column, but still adds to the simple or
                    // duplex column.
                    model.CopyBlackCount = q.Where(p => p.JobType == (int)JobType.Copy && p.ColorType == (int)PrintColorType.Black).Sum(p => p.PageCount);
                    model.CopyColorCount = q.Where(p => p.JobType == (int)JobType.Copy && p.ColorType == (int)PrintColorType.Color).Sum(p => p.PageCount);
                    // Duplex is every type other than Simple, so simple plus duplex covers every
                    // copy row, and CopyTotalCount is all copy pages of that size.
                    model.CopyDuplexCount = q.Where(p => p.JobType == (int)JobType.Copy && p.SimpleDuplexType != (int)PrintSimpleDuplexType.Simple).Sum(p => p.PageCount);
                    model.CopySimpleCount = q.Where(p => p.JobType == (int)JobType.Copy && p.SimpleDuplexType == (int)PrintSimpleDuplexType.Simple).Sum(p => p.PageCount);
                    model.CopyTotalCount = model.CopySimpleCount + model.CopyDuplexCount;
                    model.PrintBlackCount = q.Where(p => p.JobType == (int)JobType.Print && p.ColorType == (int)PrintColorType.Black).Sum(p => p.PageCount);
                    model.PrintColorCount = q.Where(p => p.JobType == (int)JobType.Print && p.ColorType == (int)PrintColorType.Color).Sum(p => p.PageCount);
                    model.PrintDuplexCount = q.Where(p => p.JobType == (int)JobType.Print && p.SimpleDuplexType != (int)PrintSimpleDuplexType.Simple).Sum(p => p.PageCount);
                    model.PrintSimpleCount = q.Where(p => p.JobType == (int)JobType.Print && p.SimpleDuplexType == (int)PrintSimpleDuplexType.Simple).Sum(p => p.PageCount);
                    model.PrintTotalCount = model.PrintSimpleCount + model.PrintDuplexCount;
                    list.Add(model);
                }
            }
            return list;
        }
        #endregion

        #region 打印机统计报表
        /// <summary>
        /// One row per printer with its PrinterDayTotal sums over an inclusive date range,
        /// filtered by address, brand (0 for any) and name, ordered by name and paged.
        /// </summary>
        public PageDataDalModel<PrinterReportDalModel> GetPrinterReportData(PrinterReportSearchParamDalModel param)
        {
            // EndDate is moved one day later in param itself, as in GetPrinterPaperCountData.
            param.EndDate = param.EndDate.AddDays(1);
            var page = new PageDataDalModel<PrinterReportDalModel> { PageIndex = param.PageIndex, PageSize = param.PageSize };
            using (var db = CreateDbContext())
            {
                // Sums the day totals per printer and joins PrinterInfo for address, name and
                // brand; a printer with no day totals in the range gives no row.
                var q = db.PrinterDayTotal.Where(t => t.ReportDate >= param.BeginDate && t.ReportDate < param.EndDate)
                    .GroupBy(t => t.PrinterInfo_Id)
                    .Join(db.PrinterInfo, g => g.Key, p => p.Id, (g, p) => new PrinterReportDalModel
                    {
                        Id = p.Id,
                        Ip = p.Address,
                        Name = p.Name,
                        PrinterBrand = p.PrinterBrand,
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
                // These filters apply to the joined rows, after grouping.
                if (!string.IsNullOrEmpty(param.Ip))
                {
                    q = q.Where(r => r.Ip.Contains(param.Ip));
                }
                if (!string.IsNullOrEmpty(param.Name))
                {
                    q = q.Where(r => r.Name.Contains(param.Name));
                }
                if (param.PrinterBrand > 0)
                {
                    q = q.Where(r => r.PrinterBrand == param.PrinterBrand);
                }
                // Number of matching printers, counted before paging.
                page.TotalCount = q.Count();
                q = q.OrderBy(r => r.Name);
                if (param.PageIndex > 1)
                {
                    // PageIndex 2 with PageSize 15 skips 15 rows.
                    q = q.Skip((param.PageIndex - 1) * param.PageSize);
                }
                page.Data = q.Take(param.PageSize).ToList();
            }
            return page;
        }
        #endregion
    }
}
