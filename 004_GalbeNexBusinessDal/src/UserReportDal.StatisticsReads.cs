/*
 * Answers the user report screens from the stored statistics tables rather than from raw jobs. Day
 * totals are filtered through QueryDayTotal and summed per user, both for the count report and for
 * the charts. Month ratio rows are filtered and paged as stored. Day report rows are pivoted per
 * user into size, colour and duplex columns for export. Each paged read counts its matches before
 * ordering and paging, and each per-user read joins back to User, so names and departments are the
 * user's current ones.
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
    /// Reads of the user statistics built by UpdateDayTotal, UpdateDayReport and UpdateMonthRatio.
    /// Date ranges include both the begin and the end day.
    /// </summary>
    public partial class UserReportDal
    {
        /// <summary>
        /// Users' UserDayTotal rows in the range filtered by the search; DepartmentId 0 keeps the
        /// rows without a department; with IsIncludeDown a department includes its sub-departments.
        /// </summary>
        private IQueryable<UserDayTotal> QueryDayTotal(GalbeNexContext db, DateTime begin, DateTime end, string account, string name, int? departmentId, bool includeDown)
        {
            // The range is half-open: it keeps ReportDate from begin up to, but not including,
            // end. Callers pass EndDate.AddDays(1), so a row stamped at any time on the end day is
            // kept while the next day is not.
            var q = db.UserDayTotal.Where(t => t.ReportDate >= begin && t.ReportDate < end);
            if (!string.IsNullOrEmpty(account)) q = q.Where(t => t.User.Account.Contains(account));
            if (!string.IsNullOrEmpty(name)) q = q.Where(t => t.User.Name.Contains(name));
            // A null departmentId means no department filter at all. The filters combine with AND,
            // and the query is only composed here; it runs when the caller enumerates it.
            if (departmentId != null)
            {
                // With includeDown, a row is kept when DepartmentLevel has an entry pairing the
                // row's department with departmentId as its parent.
                if (departmentId == 0) q = q.Where(t => t.Department_Id == null);
                else if (includeDown) q = q.Where(t => db.DepartmentLevel.Any(d => d.DepartmentId == t.Department_Id && d.ParentId == departmentId));
                else q = q.Where(t => t.Department_Id == departmentId);
            }
            return q;
        }

        public PageDataDalModel<UserCountReportDalModel> GetUserCountReportData(UserCountReportSearchParamDalModel param)
        {
            var page = new PageDataDalModel<UserCountReportDalModel> { PageIndex = param.PageIndex, PageSize = param.PageSize };
            using (var db = CreateDbContext())
            {
                // Day totals are summed per user in the database and then joined to User. Account,
                // Name and DepartmentName are therefore the user's current values, even where the
                // filter matched the department stored on the day rows. Users with no day rows in
                // the range do not appear.
                var q = QueryDayTotal(db, param.BeginDate, param.EndDate.AddDays(1), param.Account, param.Name, param.DepartmentId, param.IsIncludeDown)
                    .GroupBy(t => t.User_Id)
                    .Join(db.User, g => g.Key, u => u.Id, (g, u) => new UserCountReportDalModel
                    {
                        Id = u.Id,
                        Account = u.Account,
                        Name = u.Name,
                        Department_Id = u.Department_Id,
                        DepartmentName = u.Department.Name,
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
                // TotalCount is the number of users, not the number of day rows.
                page.TotalCount = q.Count();
                // Always sorted by Account, with IsDesc choosing the direction.
                q = param.IsDesc ? q.OrderByDescending(r => r.Account) : q.OrderBy(r => r.Account);
                if (param.PageIndex > 1) q = q.Skip((param.PageIndex - 1) * param.PageSize);
                page.Data = q.Take(param.PageSize).ToList();
            }
            return page;
        }

        public List<ChartReportBaseDalModel> GetChartData(UserReportChartSearchDalModel param)
        {
            using (var db = CreateDbContext())
            {
                // Sub-departments are never included here, because false is passed for
                // includeDown. ToList loads the per-user sums once; Build walks the rows five
                // times, one pass per measure, and would otherwise query again on each pass.
                var rows = QueryDayTotal(db, param.BeginDate, param.EndDate.AddDays(1), param.Account, param.Name, param.DepartmentId, false)
                    .GroupBy(t => t.User_Id)
                    .Join(db.User, g => g.Key, u => u.Id, (g, u) => new ReportChartUtils.Row
                    {
                        Name = u.Name,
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
        /// UserMonthRatio rows from BeginYear/BeginMonth up to EndYear/EndMonth (no upper bound
        /// when either is null), newest month first.
        /// </summary>
        public PageDataDalModel<UserMonthRatioDalModel> GetUserMonthRatioPageData(UserMonthRatioSearchDalModel param)
        {
            var page = new PageDataDalModel<UserMonthRatioDalModel> { PageIndex = param.PageIndex, PageSize = param.PageSize };
            // Year and month are folded into one comparable number, year*100+month. Since months
            // stay below 100, month 12 of year Y gives Y*100+12, which sorts below month 1 of the
            // next year, (Y+1)*100+1.
            int begin = param.BeginYear * 100 + param.BeginMonth;
            using (var db = CreateDbContext())
            {
                var q = db.UserMonthRatio.Where(r => r.ReportYear * 100 + r.ReportMonth >= begin);
                if (param.EndYear.HasValue && param.EndMonth.HasValue)
                {
                    int end = param.EndYear.Value * 100 + param.EndMonth.Value;
                    q = q.Where(r => r.ReportYear * 100 + r.ReportMonth <= end);
                }
                if (!string.IsNullOrEmpty(param.Account)) q = q.Where(r => r.User.Account.Contains(param.Account));
                if (!string.IsNullOrEmpty(param.UserName)) q = q.Where(r => r.User.Name.Contains(param.UserName));
                // DepartmentName matches the department stored on the ratio row, not the user's
                // current department.
                if (!string.IsNullOrEmpty(param.DepartmentName)) q = q.Where(r => r.Department.Name.Contains(param.DepartmentName));
                page.TotalCount = q.Count();
                // The newest month comes first when IsDesc is set or OrderBy is empty; any other
                // OrderBy value only switches to oldest first. User_Id breaks ties in ascending
                // order either way, so the rows of one month keep a stable order across pages.
                q = param.IsDesc || string.IsNullOrEmpty(param.OrderBy)
                    ? q.OrderByDescending(r => r.ReportYear).ThenByDescending(r => r.ReportMonth).ThenBy(r => r.User_Id)
                    : q.OrderBy(r => r.ReportYear).ThenBy(r => r.ReportMonth).ThenBy(r => r.User_Id);
                if (param.PageIndex > 1) q = q.Skip((param.PageIndex - 1) * param.PageSize);
                // The projection comes after Take, so it shapes only the page's rows, and the
                // ratio values are returned as stored rather than recomputed.
                page.Data = q.Take(param.PageSize).Select(r => new UserMonthRatioDalModel
                {
                    Id = r.Id,
                    ReportYear = r.ReportYear,
                    ReportMonth = r.ReportMonth,
                    User_Id = r.User_Id,
                    UserName = r.User.Name,
                    Account = r.User.Account,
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

        /// <summary>
        /// Export rows per user from UserDayReport, as DepartmentReportDal.GetDepartmentReportDatas
        /// does per department: scans left out, ColorType 2 colour and 1 black, sizes other than
        /// A3, A4 and A5 in Other.
        /// </summary>
        public PageDataDalModel<UserReportDalModel> GetUserReportDatas(UserCountReportSearchParamDalModel param)
        {
            // The end bound is made exclusive as in QueryDayTotal, so rows stamped on EndDate are
            // still included.
            DateTime end = param.EndDate.AddDays(1);
            var page = new PageDataDalModel<UserReportDalModel> { PageIndex = param.PageIndex, PageSize = param.PageSize };
            using (var db = CreateDbContext())
            {
                // Scan rows are dropped before grouping, so a user whose only rows in the range
                // are scans does not appear. The department filter below applies the same rules as
                // QueryDayTotal, here against UserDayReport.
                var days = db.UserDayReport.Where(u => u.ReportDate >= param.BeginDate && u.ReportDate < end && u.JobType != (int)JobType.Scan);
                if (!string.IsNullOrEmpty(param.Account)) days = days.Where(t => t.User.Account.Contains(param.Account));
                if (!string.IsNullOrEmpty(param.Name)) days = days.Where(t => t.User.Name.Contains(param.Name));
                if (param.DepartmentId != null)
                {
                    if (param.DepartmentId == 0) days = days.Where(t => t.Department_Id == null);
                    else if (param.IsIncludeDown) days = days.Where(t => db.DepartmentLevel.Any(d => d.DepartmentId == t.Department_Id && d.ParentId == param.DepartmentId));
                    else days = days.Where(t => t.Department_Id == param.DepartmentId);
                }
                // Each column is a conditional sum over the user's day rows. For example, a
                // colour, A4, simple row with PageCount 5 adds 5 to A4Color, SimpleColor and
                // TotalCount. A row whose ColorType is neither colour nor black, or whose duplex
                // type is neither simple nor short- or long-edge, still counts in TotalCount and
                // OutputTotalCost but not in the matching split columns.
                var q = days.GroupBy(u => u.User_Id)
                    .Join(db.User, ud => ud.Key, u => u.Id, (ud, u) => new UserReportDalModel
                    {
                        Id = u.Id,
                        Account = u.Account,
                        Name = u.Name,
                        Department_Id = u.Department_Id,
                        DepartmentName = u.Department.Name,
                        A3Color = ud.Sum(t => (t.ColorType == (int)PrintColorType.Color && t.PageSize == "A3") ? t.PageCount : 0),
                        A4Color = ud.Sum(t => (t.ColorType == (int)PrintColorType.Color && t.PageSize == "A4") ? t.PageCount : 0),
                        A5Color = ud.Sum(t => (t.ColorType == (int)PrintColorType.Color && t.PageSize == "A5") ? t.PageCount : 0),
                        OtherColor = ud.Sum(t => (t.ColorType == (int)PrintColorType.Color && t.PageSize != "A3" && t.PageSize != "A4" && t.PageSize != "A5") ? t.PageCount : 0),
                        SimpleColor = ud.Sum(t => (t.ColorType == (int)PrintColorType.Color && t.SimpleDuplexType == (int)PrintSimpleDuplexType.Simple) ? t.PageCount : 0),
                        DuplexColor = ud.Sum(t => (t.ColorType == (int)PrintColorType.Color && (t.SimpleDuplexType == (int)PrintSimpleDuplexType.ShortEdge || t.SimpleDuplexType == (int)PrintSimpleDuplexType.LongEdge)) ? t.PageCount : 0),
                        A3Black = ud.Sum(t => (t.ColorType == (int)PrintColorType.Black && t.PageSize == "A3") ? t.PageCount : 0),
                        A4Black = ud.Sum(t => (t.ColorType == (int)PrintColorType.Black && t.PageSize == "A4") ? t.PageCount : 0),
                        A5Black = ud.Sum(t => (t.ColorType == (int)PrintColorType.Black && t.PageSize == "A5") ? t.PageCount : 0),
                        OtherBlack = ud.Sum(t => (t.ColorType == (int)PrintColorType.Black && t.PageSize != "A3" && t.PageSize != "A4" && t.PageSize != "A5") ? t.PageCount : 0),
                        SimpleBlack = ud.Sum(t => (t.ColorType == (int)PrintColorType.Black && t.SimpleDuplexType == (int)PrintSimpleDuplexType.Simple) ? t.PageCount : 0),
                        DuplexBlack = ud.Sum(t => (t.ColorType == (int)PrintColorType.Black && (t.SimpleDuplexType == (int)PrintSimpleDuplexType.ShortEdge || t.SimpleDuplexType == (int)PrintSimpleDuplexType.LongEdge)) ? t.PageCount : 0),
                        TotalCount = ud.Sum(t => t.PageCount),
                        OutputTotalCost = ud.Sum(t => t.OutputCost)
                    });
                // TotalCount is the number of users, counted before ordering and paging.
                page.TotalCount = q.Count();
                // Always ascending by Account; IsDesc is not read here.
                q = q.OrderBy(r => r.Account);
                if (param.PageIndex > 1) q = q.Skip((param.PageIndex - 1) * param.PageSize);
                page.Data = q.Take(param.PageSize).ToList();
            }
            return page;
        }
    }
}
