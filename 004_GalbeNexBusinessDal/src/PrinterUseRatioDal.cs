/*
 * Computes monthly printer use ratios, stores them, and serves them back as filtered, sorted and
 * paged lists. UpdateMonth sums one month's print-job page counts for each printer and divides the
 * sum by a capacity derived from the printer's PrintSpeed. It then inserts or updates one
 * PrinterUseRatio row per printer and month. GetPageList joins those rows with printer info to
 * build a page of results. When the requested range reaches the current month or later, it first
 * has ReportDal recompute today's and this month's reports.
 */
using CSR.Common;
using CSR.Entity;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    public class PrinterUseRatioDal : BaseDal
    {
        /// <summary>
        /// The only instance; the private constructor below keeps callers from creating others.
        /// </summary>
        public static readonly PrinterUseRatioDal Instance = new PrinterUseRatioDal();

        private PrinterUseRatioDal() { }

        /// <summary>
        /// 统计一个月的，返回受影响的行数
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public int UpdateMonth(DateTime date)
        {
            // Sums the values returned by SaveChanges across printers, so it counts rows written
            // rather than printers processed.
            int count = 0;

            using (var context = CreateDbContext())
            {
                // Deferred query that keeps only print jobs and groups them per printer; for
                // example, rows of 100, 200 and 50 pages give PageCount 350. It runs when the
                // foreach below enumerates it.
                var list = context.PrinterMonthReport.Where(q => q.ReportYear == date.Year && q.ReportMonth == date.Month && q.JobType == (int)JobType.Print)
                    .GroupBy(q => q.PrinterInfo_Id)
                    .Select(g => new
                    {
                        PrinterInfo_Id = g.Key,
                        PageCount = g.Sum(m => m.PageCount)
                    });

                // Writes go through a second context while the first one is still enumerating the
                // grouped query.
                using (var context2 = CreateDbContext())
                {
                    // Lets SaveChanges pick up the property assignments made on tracked records
                    // below.
                    context2.Configuration.AutoDetectChangesEnabled = true;
                    foreach (var item in list)
                    {
                        // Printers that cannot be found are skipped and add nothing to the count.
                        var printerInfo = PrinterInfoDal.Instance.Get(item.PrinterInfo_Id);
                        if (printerInfo != null)
                        {

                            // Multiplying by 1.0 forces floating-point division. For example,
                            // PrintSpeed 30 gives a capacity of 30*60*8*24 = 345600, so 34560
                            // pages yields 0.1. A PrintSpeed of zero or less gives 0 instead of
                            // dividing by zero.
                            Double useRadio = printerInfo.PrintSpeed > 0 ? item.PageCount * 1.0 / (printerInfo.PrintSpeed * 60 * 8 * 24) : 0;

                            // Looks up the row by year, month and printer, so rerunning the same
                            // month overwrites the existing row instead of adding a duplicate.
                            var record = context2.PrinterUseRatio.FirstOrDefault(q => q.ReportYear == date.Year && q.ReportMonth == date.Month && q.PrinterInfo_Id == item.PrinterInfo_Id);
                            if (record == null)
                            {
                                record = new PrinterUseRatio
                                {
                                    ReportYear = date.Year,
                                    ReportMonth = date.Month,
                                    PrinterInfo_Id = item.PrinterInfo_Id,
                                };

                                context2.PrinterUseRatio.Add(record);
                            }

                            record.PrintSpeed = printerInfo.PrintSpeed;
                            record.PrintCount = item.PageCount;
                            // The ratio is stored as a single-precision float, so digits beyond
                            // float precision are dropped.
                            record.UseRatio = Convert.ToSingle(useRadio);

                            // Saves after each printer, so if a later save fails, the printers
                            // saved earlier stay written.
                            count += context2.SaveChanges();
                        }
                    }
                }
            }

            return count;
        }

        public PageDataDalModel<PrinterUseRatioDalModel> GetPageList(PrinterUseRatioPageParamDalModel param)
        {

            var now = DateTime.Now;
            // True when either bound falls in the current month or later; only year and month are
            // compared, and the day is ignored.
            if ((param.BeginMonth.HasValue && (param.BeginMonth.Value.Year > now.Year || (param.BeginMonth.Value.Year == now.Year && param.BeginMonth.Value.Month >= now.Month)))
                || (param.EndMonth.HasValue && (param.EndMonth.Value.Year > now.Year || (param.EndMonth.Value.Year == now.Year && param.EndMonth.Value.Month >= now.Month))))
            {
                //包含了当前月份，当前月份的要实时统计
                ReportDal.Instance.UpdateDay(now.Date);
                ReportDal.Instance.UpdateMonth(now.Date); //这个月要每次都统计
            }

            // Echoes the requested paging back so callers can compute page navigation.
            var result = new PageDataDalModel<PrinterUseRatioDalModel>();
            result.PageIndex = param.PageIndex;
            result.PageSize = param.PageSize;

            using (var context = CreateDbContext())
            {
                // The inner join drops ratio rows with no matching printer. Only printers that are
                // not deleted and have a positive speed are listed, which hides the zero ratios
                // stored for printers without a speed.
                var query = context.PrinterUseRatio.Join(context.PrinterInfo, q => q.PrinterInfo_Id, a => a.Id, (q, a) => new { q, a })
                    .Where(h => h.a.IsDelete == (int)DataStatus.Normal && h.q.PrintSpeed > 0)
                        .Select(h => new PrinterUseRatioDalModel
                        {
                            Id = h.q.Id,
                            PrinterInfoId = h.a.Id,
                            PrinterInfoName = h.a.Name,
                            PrinterInfoAddress = h.a.Address,
                            PrintServiceId = h.a.PrintService_Id != null ? h.a.PrintService_Id.Value : 0,
                            PrintServiceName = h.a.PrintService.ServiceInfo.Name,
                            PrintServiceAddress = h.a.PrintService.ServiceInfo.Address,
                            ReportYear = h.q.ReportYear,
                            ReportMonth = h.q.ReportMonth,
                            PrintSpeed = h.q.PrintSpeed,
                            PrintCount = h.q.PrintCount,
                            UseRatio = h.q.UseRatio,
                            PrinterBrand = h.a.PrinterBrand
                        });

                if (param.BeginMonth.HasValue)
                {
                    // The begin bound is inclusive and is checked by year, then month.
                    query = query.Where(q => q.ReportYear > param.BeginMonth.Value.Year || (q.ReportYear == param.BeginMonth.Value.Year && q.ReportMonth >= param.BeginMonth.Value.Month));
                }

                if (param.EndMonth.HasValue)
                {
                    // Moves the end to the first day of the following month and makes the bound
                    // exclusive; for example, December of year Y becomes January of Y+1, so
                    // December is still included.
                    var end = new DateTime(param.EndMonth.Value.Year, param.EndMonth.Value.Month, 1).AddMonths(1);
                    query = query.Where(q => q.ReportYear < end.Year || (q.ReportYear == end.Year && q.ReportMonth < end.Month));
                }

                // Each text filter is skipped when null or empty, and the filters that apply are
                // combined with AND as substring matches.
                if (!string.IsNullOrEmpty(param.PrinterInfoName))
                {
                    query = query.Where(q => q.PrinterInfoName.Contains(param.PrinterInfoName));
                }

                if (!string.IsNullOrEmpty(param.PrinterInfoAddress))
                {
                    query = query.Where(q => q.PrinterInfoAddress.Contains(param.PrinterInfoAddress));
                }

                if (!string.IsNullOrEmpty(param.PrintServiceName))
                {
                    query = query.Where(q => q.PrintServiceName.Contains(param.PrintServiceName));
                }

                if (!string.IsNullOrEmpty(param.PrintServiceAddress))
                {
                    query = query.Where(q => q.PrintServiceAddress.Contains(param.PrintServiceAddress));
                }


                switch (param.OrderBy)
                {
                    case "PrinterInfoName":
                        query = param.IsDesc ? query.OrderByDescending(q => q.PrinterInfoName) : query.OrderBy(q => q.PrinterInfoName);
                        break;
                    case "PrinterInfoAddress":
                        query = param.IsDesc ? query.OrderByDescending(q => q.PrinterInfoAddress) : query.OrderBy(q => q.PrinterInfoAddress);
                        break;
                    case "PrintServiceName":
                        query = param.IsDesc ? query.OrderByDescending(q => q.PrintServiceName) : query.OrderBy(q => q.PrintServiceName);
                        break;
                    case "PrintServiceAddress":
                        query = param.IsDesc ? query.OrderByDescending(q => q.PrintServiceAddress) : query.OrderBy(q => q.PrintServiceAddress);
                        break;
                    case "ReportMonth":
                        query = param.IsDesc ? query.OrderByDescending(q => q.ReportYear).ThenByDescending(q => q.ReportMonth) : query.OrderBy(q => q.ReportYear).ThenBy(q => q.ReportMonth);
                        break;
                    case "PrintCount":
                        query = param.IsDesc ? query.OrderByDescending(q => q.PrintCount) : query.OrderBy(q => q.PrintCount);
                        break;
                    case "PrintSpeed":
                        query = param.IsDesc ? query.OrderByDescending(q => q.PrintSpeed) : query.OrderBy(q => q.PrintSpeed);
                        break;
                    case "UseRatio":
                        query = param.IsDesc ? query.OrderByDescending(q => q.UseRatio) : query.OrderBy(q => q.UseRatio);
                        break;
                    // An unknown or null OrderBy falls back to the highest use ratio first, and
                    // IsDesc is ignored in that case.
                    default:
                        query = query.OrderByDescending(q => q.UseRatio);
                        break;
                }

                // Counts all filtered rows before paging, so TotalCount is independent of the page
                // requested.
                result.TotalCount = query.Count();

                // PageIndex is 1-based; page 3 with PageSize 20 skips 40 rows, and values of 1 or
                // less skip none.
                if (param.PageIndex > 1)
                {
                    query = query.Skip((param.PageIndex - 1) * param.PageSize);
                }
                query = query.Take(param.PageSize);

                result.Data = query.ToList();

                // Only the printer address is normalized; the print service name and address are
                // left as read.
                if (context.DatabaseType == DatabaseType.ORACLE)
                {
                    //Oracle的数据库有bug，地址为空为"",并不是null
                    result.Data.ForEach(m =>
                    {
                        if (m.PrinterInfoAddress == null)
                        {
                            m.PrinterInfoAddress = "";
                        }
                    });
                }
            }

            return result;
        }

    }
}
