using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// Reads of the department statistics built by UpdateDayTotal and UpdateMonthRatio. Date
    /// ranges include both days; DepartmentId 0 keeps the rows without a department, any other
    /// value the departments DepartmentLevel lists under it (as GetDepartmentReportDatas does).
    /// </summary>
    public partial class DepartmentReportDal
    {
        /// <summary>
        /// end is exclusive; callers pass EndDate plus one day so the whole last day counts. A null
        /// departmentId means no department filter; 0 keeps rows with no Department_Id; any other
        /// value keeps rows whose department has a DepartmentLevel entry with that ParentId.
        /// </summary>
        private IQueryable<DepartmentDayTotal> QueryDayTotal(GalbeNexContext db, DateTime begin, DateTime end, int? departmentId)
        {
            var q = db.DepartmentDayTotal.Where(t => t.ReportDate >= begin && t.ReportDate < end);
            if (departmentId != null)
            {
                if (departmentId == 0) q = q.Where(t => t.Department_Id == null);
                else q = q.Where(t => db.DepartmentLevel.Any(d => d.DepartmentId == t.Department_Id && d.ParentId == departmentId));
            }
            return q;
        }

        public PageDataDalModel<DepartmentReportDalModel> GetDepartmentReportData(DepartmentReportSearchParamDalModel param)
        {
            var page = new PageDataDalModel<DepartmentReportDalModel> { PageIndex = param.PageIndex, PageSize = param.PageSize };
            using (var db = CreateDbContext())
            {
                // Gives one row per Department_Id. The left join keeps the group without a
                // department, which gets Id 0 and a null name.
                var q = QueryDayTotal(db, param.BeginDate, param.EndDate.AddDays(1), param.DepartmentId)
                    .GroupBy(t => t.Department_Id)
                    .GroupJoin(db.Department, g => g.Key, d => d.Id, (g, ds) => new { g, ds })
                    .SelectMany(t => t.ds.DefaultIfEmpty(), (t, d) => new DepartmentReportDalModel
                    {
                        Id = t.g.Key ?? 0,
                        DepartmentName = d.Name,
                        ParentDepartmentId = d.ParentId,
                        PrintBlackCount = t.g.Sum(x => x.PrintBlackCount),
                        PrintColorCount = t.g.Sum(x => x.PrintColorCount),
                        PrintSimpleCount = t.g.Sum(x => x.PrintSimpleCount),
                        PrintDuplexCount = t.g.Sum(x => x.PrintDuplexCount),
                        PrintTotalCount = t.g.Sum(x => x.PrintTotalCount),
                        CopyBlackCount = t.g.Sum(x => x.CopyBlackCount),
                        CopyColorCount = t.g.Sum(x => x.CopyColorCount),
                        CopySimpleCount = t.g.Sum(x => x.CopySimpleCount),
                        CopyDuplexCount = t.g.Sum(x => x.CopyDuplexCount),
                        CopyTotalCount = t.g.Sum(x => x.CopyTotalCount),
                        ScanTotalCount = t.g.Sum(x => x.ScanTotalCount),
                        OutputTotalCost = t.g.Sum(x => x.OutputTotalCost)
                    });
                // Counted before ordering and paging, so TotalCount is the number of department
                // groups in the range.
                page.TotalCount = q.Count();
                // Always sorted by department name; OrderBy is not read here.
                q = param.IsDesc ? q.OrderByDescending(r => r.DepartmentName) : q.OrderBy(r => r.DepartmentName);
                if (param.PageIndex > 1) q = q.Skip((param.PageIndex - 1) * param.PageSize);
                page.Data = q.Take(param.PageSize).ToList();
                // A null name, from the group without a department or a missing Department row,
                // becomes an empty string once the page is loaded.
                page.Data.ForEach(m => m.DepartmentName = m.DepartmentName ?? "");
            }
            return page;
        }

        public List<ChartReportBaseDalModel> GetChartData(DepartmentReportChartSearchDalModel param)
        {
            using (var db = CreateDbContext())
            {
                // Same grouping and join as GetDepartmentReportData; a group without a department
                // reaches ReportChartUtils.Build with a null Name.
                var rows = QueryDayTotal(db, param.BeginDate, param.EndDate.AddDays(1), param.DepartmentId)
                    .GroupBy(t => t.Department_Id)
                    .GroupJoin(db.Department, g => g.Key, d => d.Id, (g, ds) => new { g, ds })
                    .SelectMany(t => t.ds.DefaultIfEmpty(), (t, d) => new ReportChartUtils.Row
                    {
                        Name = d.Name,
                        PrintSimple = t.g.Sum(x => x.PrintSimpleCount),
                        PrintDuplex = t.g.Sum(x => x.PrintDuplexCount),
                        PrintTotal = t.g.Sum(x => x.PrintTotalCount),
                        CopySimple = t.g.Sum(x => x.CopySimpleCount),
                        CopyDuplex = t.g.Sum(x => x.CopyDuplexCount),
                        CopyTotal = t.g.Sum(x => x.CopyTotalCount),
                        ScanTotal = t.g.Sum(x => x.ScanTotalCount)
                    }).ToList();
                return ReportChartUtils.Build(param, rows);
            }
        }

        /// <summary>
        /// DepartmentMonthRatio rows from BeginYear/BeginMonth up to EndYear/EndMonth (no upper
        /// bound when either is null), newest month first.
        /// </summary>
        public PageDataDalModel<DepartmentMonthRatioDalModel> GetDepartmentMonthRatioPageData(DepartmentMonthRatioSearchDalModel param)
        {
            var page = new PageDataDalModel<DepartmentMonthRatioDalModel> { PageIndex = param.PageIndex, PageSize = param.PageSize };
            // Months are compared as Year*100+Month so that a single integer orders them.
            // ReportYear 10 with ReportMonth 12 gives 1012, which is below 1101 for year 11, month
            // 1.
            int begin = param.BeginYear * 100 + param.BeginMonth;
            using (var db = CreateDbContext())
            {
                var q = db.DepartmentMonthRatio.Where(r => r.ReportYear * 100 + r.ReportMonth >= begin);
                if (param.EndYear.HasValue && param.EndMonth.HasValue)
                {
                    int end = param.EndYear.Value * 100 + param.EndMonth.Value;
                    q = q.Where(r => r.ReportYear * 100 + r.ReportMonth <= end);
                }
                if (!string.IsNullOrEmpty(param.DepartmentName)) q = q.Where(r => r.Department.Name.Contains(param.DepartmentName));
                page.TotalCount = q.Count();
                // Newest first when IsDesc is set or OrderBy is empty. Any other OrderBy value
                // gives oldest first. Department_Id orders rows within a month so that pages do
                // not overlap.
                q = param.IsDesc || string.IsNullOrEmpty(param.OrderBy)
                    ? q.OrderByDescending(r => r.ReportYear).ThenByDescending(r => r.ReportMonth).ThenBy(r => r.Department_Id)
                    : q.OrderBy(r => r.ReportYear).ThenBy(r => r.ReportMonth).ThenBy(r => r.Department_Id);
                if (param.PageIndex > 1) q = q.Skip((param.PageIndex - 1) * param.PageSize);
                // The projection follows Take, so only this page's rows are read with their
                // department name.
                page.Data = q.Take(param.PageSize).Select(r => new DepartmentMonthRatioDalModel
                {
                    Id = r.Id,
                    ReportYear = r.ReportYear,
                    ReportMonth = r.ReportMonth,
                    Department_Id = r.Department_Id,
                    DepartmentName = r.Department.Name,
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
    }
}
