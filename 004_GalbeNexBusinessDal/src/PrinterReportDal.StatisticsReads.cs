/*
 * Serves the read side of the printer statistics. Each method opens its own context and applies
 * the optional address, name and brand filters. It then groups, counts, orders and pages on the
 * database. The date-range methods turn the inclusive EndDate into an exclusive bound one day
 * later. GetChartData and GetPrinterReportDatas fold day rows into one row per printer by grouping
 * on PrinterInfo_Id and joining PrinterInfo, GetPrinterMonthRatioPageData pages the stored month
 * ratios, and GetPageListPrinter lists the jobs themselves. The paged methods take TotalCount
 * before ordering and paging, then skip (PageIndex - 1) * PageSize rows; nothing here writes to
 * the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// Reads of the printer statistics built by UpdateDayTotal, UpdateDayReport and
    /// UpdateMonthRatio, and the printer's job list. Date ranges include both days; the address
    /// and name filters are substring matches and PrinterBrand 0 means any, as in
    /// GetPrinterReportData.
    /// </summary>
    public partial class PrinterReportDal
    {
        /// <summary>
        /// Sums each matching printer's PrinterDayTotal rows over the inclusive range into one
        /// ReportChartUtils.Row of print, copy and scan counts, then hands param and those rows to
        /// ReportChartUtils.Build and returns its result unchanged. A printer with no
        /// PrinterDayTotal row in the range gives no row.
        /// </summary>
        public List<ChartReportBaseDalModel> GetChartData(PrinterReportChartSearchDalModel param)
        {
            // Exclusive upper bound: an EndDate of day D at midnight gives D+1 at midnight, so
            // every report of day D passes the < end test below.
            DateTime end = param.EndDate.AddDays(1);
            using (var db = CreateDbContext())
            {
                // The filters go on the day rows through the PrinterInfo navigation before
                // grouping, so only rows of matching printers are summed.
                var q = db.PrinterDayTotal.Where(t => t.ReportDate >= param.BeginDate && t.ReportDate < end);
                if (!string.IsNullOrEmpty(param.Ip)) q = q.Where(t => t.PrinterInfo.Address.Contains(param.Ip));
                if (!string.IsNullOrEmpty(param.Name)) q = q.Where(t => t.PrinterInfo.Name.Contains(param.Name));
                if (param.PrinterBrand > 0) q = q.Where(t => t.PrinterInfo.PrinterBrand == param.PrinterBrand);
                // Grouped by printer id and joined back to PrinterInfo for the name; the inner
                // join drops any group whose id has no PrinterInfo row. ToList runs the query
                // while the context is still open.
                var rows = q.GroupBy(t => t.PrinterInfo_Id)
                    .Join(db.PrinterInfo, g => g.Key, p => p.Id, (g, p) => new ReportChartUtils.Row
                    {
                        Name = p.Name,
                        PrintSimple = g.Sum(x => x.PrintSimpleCount),
                        PrintDuplex = g.Sum(x => x.PrintDuplexCount),
                        PrintTotal = g.Sum(x => x.PrintTotalCount),
                        CopySimple = g.Sum(x => x.CopySimpleCount),
                        CopyDuplex = g.Sum(x => x.CopyDuplexCount),
                        CopyTotal = g.Sum(x => x.CopyTotalCount),
                        ScanTotal = g.Sum(x => x.ScanTotalCount)
                    }).ToList();
                return ReportChartUtils.Build(param, rows);
            }
        }

        /// <summary>
        /// PrinterMonthRatio rows from BeginYear/BeginMonth up to EndYear/EndMonth (no upper bound
        /// when either is null), newest month first.
        /// </summary>
        public PageDataDalModel<PrinterMonthRatioDalModel> GetPrinterMonthRatioPageData(PrinterMonthRatioSearchDalModel param)
        {
            // The page carries back the requested PageIndex and PageSize along with the data and
            // count.
            var page = new PageDataDalModel<PrinterMonthRatioDalModel> { PageIndex = param.PageIndex, PageSize = param.PageSize };
            // Year and month are folded into one sortable number, year * 100 + month: year 10
            // month 12 gives 1012, below 1101 for year 11 month 1, so plain >= and <= compares
            // span a year boundary.
            int begin = param.BeginYear * 100 + param.BeginMonth;
            using (var db = CreateDbContext())
            {
                var q = db.PrinterMonthRatio.Where(r => r.ReportYear * 100 + r.ReportMonth >= begin);
                // The upper bound needs both EndYear and EndMonth; with only one of them set,
                // there is no upper bound.
                if (param.EndYear.HasValue && param.EndMonth.HasValue)
                {
                    int endMonth = param.EndYear.Value * 100 + param.EndMonth.Value;
                    q = q.Where(r => r.ReportYear * 100 + r.ReportMonth <= endMonth);
                }
                if (!string.IsNullOrEmpty(param.PrinterName)) q = q.Where(r => r.PrinterInfo.Name.Contains(param.PrinterName));
                if (!string.IsNullOrEmpty(param.Address)) q = q.Where(r => r.PrinterInfo.Address.Contains(param.Address));
                if (param.PrinterBrand > 0) q = q.Where(r => r.PrinterInfo.PrinterBrand == param.PrinterBrand);
                // Counted after every filter but before ordering and paging, so TotalCount is the
                // full number of matches.
                page.TotalCount = q.Count();
                // Only whether OrderBy is empty is read, not its value: IsDesc true or an empty
                // OrderBy gives the newest month first, anything else the oldest first.
                // PrinterInfo_Id orders the rows within one month, so page boundaries do not shift
                // between calls.
                q = param.IsDesc || string.IsNullOrEmpty(param.OrderBy)
                    ? q.OrderByDescending(r => r.ReportYear).ThenByDescending(r => r.ReportMonth).ThenBy(r => r.PrinterInfo_Id)
                    : q.OrderBy(r => r.ReportYear).ThenBy(r => r.ReportMonth).ThenBy(r => r.PrinterInfo_Id);
                // PageIndex 3 with PageSize 20 skips 40 rows; a PageIndex of 1 or below skips
                // none.
                if (param.PageIndex > 1) q = q.Skip((param.PageIndex - 1) * param.PageSize);
                // The projection is translated to SQL, so the printer's name, address and brand
                // come from a join rather than from loaded entities.
                page.Data = q.Take(param.PageSize).Select(r => new PrinterMonthRatioDalModel
                {
                    Id = r.Id,
                    ReportYear = r.ReportYear,
                    ReportMonth = r.ReportMonth,
                    PrinterInfo_Id = r.PrinterInfo_Id,
                    PrinterName = r.PrinterInfo.Name,
                    Address = r.PrinterInfo.Address,
                    Brand = r.PrinterInfo.PrinterBrand,
                    PrintBlackCount = r.PrintBlackCount,
                    PrintColorCount = r.PrintColorCount,
                    PrintTotalCount = r.PrintTotalCount,
                    PrintSameRatio = r.PrintSameRatio,
                    PrintChainRatio = r.PrintChainRatio,
                    CopyBlackCount = r.CopyBlackCount,
                    CopyColorCount = r.CopyColorCount,
                    CopyTotalCount = r.CopyTotalCount,
                    CopySameRatio = r.CopySameRatio,
                    CopyChainRatio = r.CopyChainRatio,
                    ScanTotalCount = r.ScanTotalCount,
                    ScanSameRatio = r.ScanSameRatio,
                    ScanChainRatio = r.ScanChainRatio
                }).ToList();
            }
            return page;
        }

        /// <summary>
        /// Jobs output on the matching printers in the range, with the same row form and status
        /// mapping as DepartmentReportDal.GetPageListDepartment; newest first.
        /// </summary>
        public PageDataDalModel<DocumentDalModel> GetPageListPrinter(PrinterReportSearchParamDalModel paramModel)
        {
            // One day past EndDate, so jobs output at any time on EndDate fall inside the range.
            DateTime end = paramModel.EndDate.AddDays(1);
            PageDataDalModel<DocumentDalModel> pagelist = new PageDataDalModel<DocumentDalModel>();
            pagelist.PageIndex = paramModel.PageIndex;
            pagelist.PageSize = paramModel.PageSize;
            using (var db = CreateDbContext())
            {
                // A query of the matching printers, not run here. It is used inside the job query
                // as an Any test, so the database checks each job's PrinterInfo_Id against it.
                // With no filters set every printer matches, but jobs with no printer id still
                // drop out.
                var printers = db.PrinterInfo.AsQueryable();
                if (!string.IsNullOrEmpty(paramModel.Ip)) printers = printers.Where(p => p.Address.Contains(paramModel.Ip));
                if (!string.IsNullOrEmpty(paramModel.Name)) printers = printers.Where(p => p.Name.Contains(paramModel.Name));
                if (paramModel.PrinterBrand > 0) printers = printers.Where(p => p.PrinterBrand == paramModel.PrinterBrand);
                // Document and DocumentInfo are joined on their shared Id. The job's own columns
                // come from Document, and the output, printer, department, approval and cost
                // columns come from DocumentInfo.
                var q = from doc in db.Document
                        join info in db.DocumentInfo on doc.Id equals info.Id
                        where info.OutputTime >= paramModel.BeginDate && info.OutputTime <= end
                            && printers.Any(p => p.Id == info.PrinterInfo_Id)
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
                            };;
                // Counted before ordering and paging, over every job that matches.
                pagelist.TotalCount = q.Count();
                // Ordered by Id, highest first.
                q = q.OrderByDescending(r => r.Id);
                if (paramModel.PageIndex > 1)
                {
                    q = q.Skip((paramModel.PageIndex - 1) * paramModel.PageSize);
                }
                // Only this page is loaded; the status change below touches just these rows in
                // memory.
                pagelist.Data = q.Take(paramModel.PageSize).ToList();
                // Changes the status in the returned rows only; nothing is saved back. A job is
                // shown as TimeoutCancelPrint when its status value is at or below Printing's and
                // its Timeout has passed on the local clock (DateTime.Now). A null Timeout keeps
                // the status as stored.
                pagelist.Data.ForEach(item =>
                {
                    if (item.DocumentStatus <= DocumentStatusExtension.GetValue(DocumentStatus.Printing)
                        && item.Timeout.HasValue && item.Timeout.Value < DateTime.Now)
                    {
                        item.DocumentStatus = DocumentStatusExtension.GetValue(DocumentStatus.TimeoutCancelPrint);
                    }
                });
            }
            return pagelist;
        }

        /// <summary>
        /// Export rows per printer from PrinterDayReport: print and copy apart for every paper
        /// size (A3, A4, A5, Other) and colour (ColorType 2 colour, 1 black); TotalCount is the
        /// print and copy pages, TotalScan the scans.
        /// </summary>
        public PageDataDalModel<DeviceReportDalModel> GetPrinterReportDatas(PrinterReportSearchParamDalModel param)
        {
            // Exclusive bound one day past EndDate, as in GetChartData.
            DateTime end = param.EndDate.AddDays(1);
            var page = new PageDataDalModel<DeviceReportDalModel> { PageIndex = param.PageIndex, PageSize = param.PageSize };
            using (var db = CreateDbContext())
            {
                // Each page column is a conditional sum over one printer's day rows: a row adds
                // its PageCount only where its job type, ColorType and page size or duplex type
                // match that column, else 0. For example, a colour A4 Simple print row of 10 pages
                // adds 10 to A4ColorPrint, SimpleColorPrint and TotalCount. Sizes other than A3,
                // A4 and A5 go to Other, and duplex means ShortEdge or LongEdge. OutputTotalCost
                // sums OutputCost over all rows, scans included.
                var q = db.PrinterDayReport.Where(t => t.ReportDate >= param.BeginDate && t.ReportDate < end)
                    .GroupBy(t => t.PrinterInfo_Id)
                    .Join(db.PrinterInfo, g => g.Key, p => p.Id, (g, p) => new DeviceReportDalModel
                    {
                        Id = p.Id,
                        IP = p.Address,
                        PrinterName = p.Name,
                        PrinterBrand = p.PrinterBrand,
                        ServiceName = p.PrintService.ServiceInfo.Name,
                        A3ColorPrint = g.Sum(t => (t.JobType == (int)JobType.Print && t.ColorType == (int)PrintColorType.Color && t.PageSize == "A3") ? t.PageCount : 0),
                        A3ColorCopy = g.Sum(t => (t.JobType == (int)JobType.Copy && t.ColorType == (int)PrintColorType.Color && t.PageSize == "A3") ? t.PageCount : 0),
                        A4ColorPrint = g.Sum(t => (t.JobType == (int)JobType.Print && t.ColorType == (int)PrintColorType.Color && t.PageSize == "A4") ? t.PageCount : 0),
                        A4ColorCopy = g.Sum(t => (t.JobType == (int)JobType.Copy && t.ColorType == (int)PrintColorType.Color && t.PageSize == "A4") ? t.PageCount : 0),
                        A5ColorPrint = g.Sum(t => (t.JobType == (int)JobType.Print && t.ColorType == (int)PrintColorType.Color && t.PageSize == "A5") ? t.PageCount : 0),
                        A5ColorCopy = g.Sum(t => (t.JobType == (int)JobType.Copy && t.ColorType == (int)PrintColorType.Color && t.PageSize == "A5") ? t.PageCount : 0),
                        OtherColorPrint = g.Sum(t => (t.JobType == (int)JobType.Print && t.ColorType == (int)PrintColorType.Color && t.PageSize != "A3" && t.PageSize != "A4" && t.PageSize != "A5") ? t.PageCount : 0),
                        OtherColorCopy = g.Sum(t => (t.JobType == (int)JobType.Copy && t.ColorType == (int)PrintColorType.Color && t.PageSize != "A3" && t.PageSize != "A4" && t.PageSize != "A5") ? t.PageCount : 0),
                        SimpleColorPrint = g.Sum(t => (t.JobType == (int)JobType.Print && t.ColorType == (int)PrintColorType.Color && t.SimpleDuplexType == (int)PrintSimpleDuplexType.Simple) ? t.PageCount : 0),
                        SimpleColorCopy = g.Sum(t => (t.JobType == (int)JobType.Copy && t.ColorType == (int)PrintColorType.Color && t.SimpleDuplexType == (int)PrintSimpleDuplexType.Simple) ? t.PageCount : 0),
                        DuplexColorPrint = g.Sum(t => (t.JobType == (int)JobType.Print && t.ColorType == (int)PrintColorType.Color && (t.SimpleDuplexType == (int)PrintSimpleDuplexType.ShortEdge || t.SimpleDuplexType == (int)PrintSimpleDuplexType.LongEdge)) ? t.PageCount : 0),
                        DuplexColorCopy = g.Sum(t => (t.JobType == (int)JobType.Copy && t.ColorType == (int)PrintColorType.Color && (t.SimpleDuplexType == (int)PrintSimpleDuplexType.ShortEdge || t.SimpleDuplexType == (int)PrintSimpleDuplexType.LongEdge)) ? t.PageCount : 0),
                        A3BlackPrint = g.Sum(t => (t.JobType == (int)JobType.Print && t.ColorType == (int)PrintColorType.Black && t.PageSize == "A3") ? t.PageCount : 0),
                        A3BlackCopy = g.Sum(t => (t.JobType == (int)JobType.Copy && t.ColorType == (int)PrintColorType.Black && t.PageSize == "A3") ? t.PageCount : 0),
                        A4BlackPrint = g.Sum(t => (t.JobType == (int)JobType.Print && t.ColorType == (int)PrintColorType.Black && t.PageSize == "A4") ? t.PageCount : 0),
                        A4BlackCopy = g.Sum(t => (t.JobType == (int)JobType.Copy && t.ColorType == (int)PrintColorType.Black && t.PageSize == "A4") ? t.PageCount : 0),
                        A5BlackPrint = g.Sum(t => (t.JobType == (int)JobType.Print && t.ColorType == (int)PrintColorType.Black && t.PageSize == "A5") ? t.PageCount : 0),
                        A5BlackCopy = g.Sum(t => (t.JobType == (int)JobType.Copy && t.ColorType == (int)PrintColorType.Black && t.PageSize == "A5") ? t.PageCount : 0),
                        OtherBlackPrint = g.Sum(t => (t.JobType == (int)JobType.Print && t.ColorType == (int)PrintColorType.Black && t.PageSize != "A3" && t.PageSize != "A4" && t.PageSize != "A5") ? t.PageCount : 0),
                        OtherBlackCopy = g.Sum(t => (t.JobType == (int)JobType.Copy && t.ColorType == (int)PrintColorType.Black && t.PageSize != "A3" && t.PageSize != "A4" && t.PageSize != "A5") ? t.PageCount : 0),
                        SimpleBlackPrint = g.Sum(t => (t.JobType == (int)JobType.Print && t.ColorType == (int)PrintColorType.Black && t.SimpleDuplexType == (int)PrintSimpleDuplexType.Simple) ? t.PageCount : 0),
                        SimpleBlackCopy = g.Sum(t => (t.JobType == (int)JobType.Copy && t.ColorType == (int)PrintColorType.Black && t.SimpleDuplexType == (int)PrintSimpleDuplexType.Simple) ? t.PageCount : 0),
                        DuplexBlackPrint = g.Sum(t => (t.JobType == (int)JobType.Print && t.ColorType == (int)PrintColorType.Black && (t.SimpleDuplexType == (int)PrintSimpleDuplexType.ShortEdge || t.SimpleDuplexType == (int)PrintSimpleDuplexType.LongEdge)) ? t.PageCount : 0),
                        DuplexBlackCopy = g.Sum(t => (t.JobType == (int)JobType.Copy && t.ColorType == (int)PrintColorType.Black && (t.SimpleDuplexType == (int)PrintSimpleDuplexType.ShortEdge || t.SimpleDuplexType == (int)PrintSimpleDuplexType.LongEdge)) ? t.PageCount : 0),
                        TotalCount = g.Sum(t => t.JobType != (int)JobType.Scan ? t.PageCount : 0),
                        TotalScan = g.Sum(t => t.JobType == (int)JobType.Scan ? t.PageCount : 0),
                        OutputTotalCost = g.Sum(t => t.OutputCost)
                    });
                // These filters work on the projected rows after the join, so the database narrows
                // the grouped results by printer address, name and brand.
                if (!string.IsNullOrEmpty(param.Ip)) q = q.Where(r => r.IP.Contains(param.Ip));
                if (!string.IsNullOrEmpty(param.Name)) q = q.Where(r => r.PrinterName.Contains(param.Name));
                if (param.PrinterBrand > 0) q = q.Where(r => r.PrinterBrand == param.PrinterBrand);
                // TotalCount is the number of matching printers that have day rows in the range.
                page.TotalCount = q.Count();
                // Ordered by printer name, then paged as in the other reads.
                q = q.OrderBy(r => r.PrinterName);
                if (param.PageIndex > 1) q = q.Skip((param.PageIndex - 1) * param.PageSize);
                page.Data = q.Take(param.PageSize).ToList();
            }
            return page;
        }
    }
}
