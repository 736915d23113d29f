/*
 * Backs the reporting pages and the scheduled report mails by passing requests through to a
 * business service. Each query method copies a view-model search parameter into a business search
 * model, fetches the result from a configured business URL through the inherited Get call, and
 * maps the rows back into grid pages or chart series. Each export method records the calling
 * user's id in FileSchedule and hands the work to a thread-pool thread. That thread pages through
 * the service, builds Excel header and row structures, writes the workbook through ExcelHelper,
 * stores the path in FilePaths and then removes the progress entry, which the polling methods read
 * as "finished". Scheduled sending derives a date window from the stored period settings, builds
 * the same report file, copies it under Download/MailFile and mails it through Exchange Web
 * Services or SMTP. The single Instance holds both dictionaries, so every request and worker
 * thread reads and writes the same entries keyed by user id.
 */
using CSR.Common;
using CSR.Logs;
using Microsoft.Exchange.WebServices.Autodiscover;
using Microsoft.Exchange.WebServices.Data;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Threading;

namespace GalbeNex.Web.Bll
{
    /// <summary>
    /// 报表数据
    /// </summary>
    public class ReportDataBll : BaseBll
    {
        /// <summary>
        /// 单例
        /// </summary>
        public static readonly ReportDataBll Instance = new ReportDataBll();

        /// <summary>
        /// 导出数据到excel文件记录进度
        /// </summary>
        public SafeDictionary<int, int> FileSchedule = null;

        /// <summary>
        /// 导出文件路径
        /// </summary>
        public SafeDictionary<int, string> FilePaths = null;


        /// <summary>
        /// 私有化构造函数
        /// </summary>
        private ReportDataBll()
        {
            // FileSchedule holds an export percentage per user id. An entry exists only while that
            // user's export is running, so a missing entry is how the progress poll learns the
            // export has ended, whether it succeeded or failed.
            FileSchedule = new SafeDictionary<int, int>();
            // FilePaths holds the last file path produced for each user id. The code here only
            // adds or overwrites entries, so the newest path stays readable after the progress
            // entry has gone.
            FilePaths = new SafeDictionary<int, string>();
        }

        /// <summary>
        /// 用户报表数据
        /// </summary>
        /// <param name="param">搜索参数</param>
        /// <returns>报表数据</returns>
        public PageData<VMUserCountReport> GetUserCountReportPageData(VMUserReportSearchParam param)
        {
            // The grid's filter fields are copied unchanged, and the grid's page and rows values
            // become PageIndex and PageSize, so paging happens in the business service rather than
            // here.
            var searchParam = new UserCountReportSearchParam()
            {
                Account = param.Account,
                BeginDate = param.BeginDate,
                DepartmentId = param.DepartmentId,
                EndDate = param.EndDate,
                Name = param.Name,
                PageIndex = param.page,
                PageSize = param.rows
            };
            // Sorting is sent only when the grid names a column. Only the exact lower-case string
            // "desc" sorts descending; "DESC", an empty order or any other text sorts ascending.
            if (!string.IsNullOrEmpty(param.sort))
            {
                searchParam.OrderBy = param.sort;
                searchParam.IsDesc = param.order == "desc";
            }
            // The service returns a single page already filtered and sorted, plus TotalCount for
            // the whole match, which goes into total so the grid can size its pager independently
            // of how many rows this page holds.
            var result = Get<PageDataModel<UserCountReportModel>>(ConfigUtils.GetBusinessUrl("GetUserCountReportPageData"), searchParam);
            var pageData = new PageData<VMUserCountReport>();
            pageData.total = result.TotalCount;
            // Rows are copied field by field; Department_Id on the business model becomes
            // DepartmentId on the view model, and the other fields keep their names.
            foreach (var item in result.Data)
            {
                pageData.rows.Add(new VMUserCountReport()
                {
                    Account = item.Account,
                    CopyBlackCount = item.CopyBlackCount,
                    CopyColorCount = item.CopyColorCount,
                    CopyDuplexCount = item.CopyDuplexCount,
                    CopySimpleCount = item.CopySimpleCount,
                    CopyTotalCount = item.CopyTotalCount,
                    DepartmentName = item.DepartmentName,
                    DepartmentId = item.Department_Id,
                    Id = item.Id,
                    Name = item.Name,
                    PrintBlackCount = item.PrintBlackCount,
                    PrintColorCount = item.PrintColorCount,
                    PrintDuplexCount = item.PrintDuplexCount,
                    PrintSimpleCount = item.PrintSimpleCount,
                    PrintTotalCount = item.PrintTotalCount,
                    ScanTotalCount = item.ScanTotalCount
                });
            }
            return pageData;
        }

        /// <summary>
        /// 打印量统计
        /// </summary>
        /// <param name="type">报表类型</param>
        /// <param name="param">搜索参数</param>
        /// <returns>统计数据</returns>
        public List<VMPaperCountReport> GetPaperCountReportData(ReportType type, VMPaperReportSearchParam param)
        {
            // The report type travels as its integer value, so one business endpoint serves
            // whichever ReportType the caller passes in.
            var searchParam = new PaperReportSearchParam()
            {
                ReportType = (int)type,
                Id = param.Id,
                BeginDate = param.BeginDate,
                EndDate = param.EndDate
            };
            // A department id is copied only when it is present and positive; null, zero or a
            // negative value leaves DepartmentId unset on the search model.
            if (param.DepartmentId != null && param.DepartmentId > 0)
            {
                searchParam.DepartmentId = param.DepartmentId;
            }
            // Unlike the grid methods this result is a flat list with no total count; each row
            // carries a PaperSize and the print and copy counters, and no paging or sorting is
            // requested.
            var result = Get<List<PaperCountReportModel>>(ConfigUtils.GetBusinessUrl("GetPaperCountReportData"), searchParam);
            var resultData = new List<VMPaperCountReport>();
            foreach (var item in result)
            {
                resultData.Add(new VMPaperCountReport()
                {
                    CopyBlackCount = item.CopyBlackCount,
                    CopyColorCount = item.CopyColorCount,
                    CopyDuplexCount = item.CopyDuplexCount,
                    CopySimpleCount = item.CopySimpleCount,
                    CopyTotalCount = item.CopyTotalCount,
                    PaperSize = item.PaperSize,
                    PrintBlackCount = item.PrintBlackCount,
                    PrintColorCount = item.PrintColorCount,
                    PrintDuplexCount = item.PrintDuplexCount,
                    PrintSimpleCount = item.PrintSimpleCount,
                    PrintTotalCount = item.PrintTotalCount,
                });
            }
            return resultData;
        }

        /// <summary>
        /// 用户图表数据
        /// </summary>
        /// <param name="param">搜索参数</param>
        /// <returns>图表数据</returns>
        public List<ChartData> GetUserReportChartData(VMUserReportChartSearchParam param)
        {
            // ReportType is fixed to UserReport here, while ChartType and TopCount pass straight
            // through from the request; charts send no paging or sort values.
            var searchParam = new UserCountReportChartSeatchParam()
            {
                Account = param.Account,
                BeginDate = param.BeginDate,
                ChartType = param.ChartType,
                DepartmentId = param.DepartmentId,
                EndDate = param.EndDate,
                Name = param.Name,
                ReportType = (int)ReportType.UserReport,
                TopCount = param.TopCount
            };
            // The same business model type, ChartReportBaseDataModel, comes back for user,
            // department and printer charts, so the three chart methods differ only in search
            // parameters and URL.
            var result = Get<List<ChartReportBaseDataModel>>(ConfigUtils.GetBusinessUrl("GetUserReportChartData"), searchParam);
            var resultData = new List<ChartData>();
            // Each series keeps its DataType, axis labels and values unchanged; an empty or
            // null-free list from the service yields an empty chart list.
            foreach (var item in result)
            {
                resultData.Add(new ChartData()
                {
                    DataType = item.DataType,
                    xAxis = item.xAxis,
                    Values = item.Values
                });
            }
            return resultData;
        }

        /// <summary>
        /// 部门报表数据
        /// </summary>
        /// <param name="param">搜索参数</param>
        /// <returns>报表数据</returns>
        public PageData<VMDepartmentReport> GetDepartmentReportPageData(VMDepartReportSearchParam param)
        {
            // The department search carries only dates, a department id and paging; account and
            // name filters used by the user report do not exist here.
            var searchParam = new DepartmentReportSearchParam()
            {
                BeginDate = param.BeginDate,
                DepartmentId = param.DepartmentId,
                EndDate = param.EndDate,
                PageIndex = param.page,
                PageSize = param.rows
            };
            // Same sort rule as the user grid: the column is sent only when named, and descending
            // only for the exact text "desc".
            if (!string.IsNullOrEmpty(param.sort))
            {
                searchParam.OrderBy = param.sort;
                searchParam.IsDesc = param.order == "desc";
            }
            // TotalCount from the service drives the pager, and Data holds just the current page
            // of department rows.
            var result = Get<PageDataModel<DepartmentReportModel>>(ConfigUtils.GetBusinessUrl("GetDepartmentReportPageData"), searchParam);
            var pageData = new PageData<VMDepartmentReport>();
            pageData.total = result.TotalCount;
            foreach (var item in result.Data)
            {
                // A row with Id 0 is labelled 无部门 instead of the service's DepartmentName, giving
                // usage not tied to a department a fixed label; every other row keeps its own
                // name.
                pageData.rows.Add(new VMDepartmentReport()
                {
                    CopyBlackCount = item.CopyBlackCount,
                    CopyColorCount = item.CopyColorCount,
                    CopyDuplexCount = item.CopyDuplexCount,
                    CopySimpleCount = item.CopySimpleCount,
                    CopyTotalCount = item.CopyTotalCount,
                    DepartmentName = item.Id ==0 ? "无部门": item.DepartmentName,
                    Id = item.Id,
                    PrintBlackCount = item.PrintBlackCount,
                    PrintColorCount = item.PrintColorCount,
                    PrintDuplexCount = item.PrintDuplexCount,
                    PrintSimpleCount = item.PrintSimpleCount,
                    PrintTotalCount = item.PrintTotalCount,
                    ScanTotalCount = item.ScanTotalCount
                });
            }
            return pageData;
        }

        /// <summary>
        /// 获取部门报表图片数据
        /// </summary>
        /// <param name="param">搜索参数</param>
        /// <returns>图表数据</returns>
        public List<ChartData> GetDepartReportChartData(VMDepartReportChartSearchParam param)
        {
            // Built like the user chart request, with ReportType fixed to DepartmentReport and no
            // account or name filters.
            var searchParam = new DepartmentReportChartSeatchParam()
            {
                BeginDate = param.BeginDate,
                ChartType = param.ChartType,
                DepartmentId = param.DepartmentId,
                EndDate = param.EndDate,
                ReportType = (int)ReportType.DepartmentReport,
                TopCount = param.TopCount
            };
            // The response is mapped with the same three-field copy as the user chart, so both
            // endpoints must return series in the same shape.
            var result = Get<List<ChartReportBaseDataModel>>(ConfigUtils.GetBusinessUrl("GetDepartReportChartData"), searchParam);
            var resultData = new List<ChartData>();
            foreach (var item in result)
            {
                resultData.Add(new ChartData()
                {
                    DataType = item.DataType,
                    xAxis = item.xAxis,
                    Values = item.Values
                });
            }
            return resultData;
        }

        /// <summary>
        /// 打印机报表数据
        /// </summary>
        /// <param name="param">搜索参数</param>
        /// <returns>报表数据</returns>
        public PageData<VMPrinterCountReport> GetPrinterReportPageData(VMPrinterReportSearchParam param)
        {
            // Names differ between the two models: the view model's Name becomes PrinterName on
            // the search model; on the way back Ip becomes Address and Name becomes PrinterName. A
            // field added on one side must be paired on both.
            var searchParam = new PrinterCountReportSearchParam()
            {
                BeginDate = param.BeginDate,
                Ip = param.Ip,
                PrinterName = param.Name,
                PrinterBrand = param.PrinterBrand,
                EndDate = param.EndDate,
                PageSize = param.rows,
                PageIndex = param.page
            };
            // Sort handling matches the other grids: only a named column is sent, descending only
            // for the exact text "desc".
            if (!string.IsNullOrEmpty(param.sort))
            {
                searchParam.OrderBy = param.sort;
                searchParam.IsDesc = param.order == "desc";
            }
            // The service pages and filters by IP, printer name and brand; this method only
            // reshapes the returned page.
            var result = Get<PageDataModel<PrinterCountReportModel>>(ConfigUtils.GetBusinessUrl("GetPrinterReportPageData"), searchParam);
            var pageData = new PageData<VMPrinterCountReport>();
            pageData.total = result.TotalCount;
            foreach (var item in result.Data)
            {
                // Address on the grid row is filled from the device's Ip, and PrinterBrand is
                // copied as-is without converting it to display text.
                pageData.rows.Add(new VMPrinterCountReport()
                {
                    CopyBlackCount = item.CopyBlackCount,
                    CopyColorCount = item.CopyColorCount,
                    CopyDuplexCount = item.CopyDuplexCount,
                    CopySimpleCount = item.CopySimpleCount,
                    CopyTotalCount = item.CopyTotalCount,
                    Address = item.Ip,
                    PrinterBrand = item.PrinterBrand,
                    PrinterName = item.Name,
                    Id = item.Id,
                    PrintBlackCount = item.PrintBlackCount,
                    PrintColorCount = item.PrintColorCount,
                    PrintDuplexCount = item.PrintDuplexCount,
                    PrintSimpleCount = item.PrintSimpleCount,
                    PrintTotalCount = item.PrintTotalCount,
                    ScanTotalCount = item.ScanTotalCount
                });
            }
            return pageData;
        }

        /// <summary>
        /// 获取打印机图表数据
        /// </summary>
        /// <param name="param">搜索参数</param>
        /// <returns>图表数据</returns>
        public List<ChartData> GetPrinterReportChartData(VMPrinterReportChartSearchParam param)
        {
            // Printer chart filters mirror the printer grid's IP, name and brand, with ReportType
            // fixed to PrinterReport and TopCount limiting the series.
            var searchParam = new PrinterCountReportChartSeatchParam()
            {
                BeginDate = param.BeginDate,
                ChartType = param.ChartType,
                Ip = param.Ip,
                Name = param.Name,
                PrinterBrand = param.PrinterBrand,
                EndDate = param.EndDate,
                ReportType = (int)ReportType.PrinterReport,
                TopCount = param.TopCount
            };
            // Response mapping is the same DataType, xAxis and Values copy used by the user and
            // department charts.
            var result = Get<List<ChartReportBaseDataModel>>(ConfigUtils.GetBusinessUrl("GetPrinterReportChartData"), searchParam);
            var resultData = new List<ChartData>();
            foreach (var item in result)
            {
                resultData.Add(new ChartData()
                {
                    DataType = item.DataType,
                    xAxis = item.xAxis,
                    Values = item.Values
                });
            }
            return resultData;
        }

        /// <summary>
        /// 请求部门月份环比Url
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>环比数据</returns>
        public PageData<VMDepartmentMonthRatioModel> GetDepartmentMonthRatio(VMDepartmentMonthRatioSearchModel param)
        {
            // The month-ratio search works in whole months: only DepartmentName is copied directly
            // and the dates are reduced below to year and month numbers.
            var deparmentMonthRatioSearch = new DepartmentMonthRatioSearchModel
            {
                DepartmentName = param.DepartmentName
            };

            // BeginDate is required: DateTime.Parse throws on null or text it cannot read. Only
            // Year and Month are kept, so any day inside a month selects the same month.
            var begin = DateTime.Parse(param.BeginDate);
            deparmentMonthRatioSearch.BeginYear = begin.Year;
            deparmentMonthRatioSearch.BeginMonth = begin.Month;
            // EndDate is optional; when it is null or empty, EndYear and EndMonth keep the search
            // model's defaults and no upper month is set here.
            if (!string.IsNullOrEmpty(param.EndDate))
            {
                var end = DateTime.Parse(param.EndDate);
                deparmentMonthRatioSearch.EndYear = end.Year;
                deparmentMonthRatioSearch.EndMonth = end.Month;
            }
            deparmentMonthRatioSearch.PageIndex = param.page;
            deparmentMonthRatioSearch.PageSize = param.rows;
            // Sorting follows the same rule as the grids: sent only when a column is named, and
            // descending only for "desc".
            if (!string.IsNullOrEmpty(param.sort))
            {
                deparmentMonthRatioSearch.OrderBy = param.sort;
                deparmentMonthRatioSearch.IsDesc = param.order == "desc";
            }
            // The service computes the chain and same-period ratios; this method only passes the
            // month range, paging and sort and maps the page back.
            var result = Get<PageDataModel<DepartmentMonthRatioModel>>(ConfigUtils.GetBusinessUrl("GetDepartmentMonthRatio"), deparmentMonthRatioSearch);
            var pageData = new PageData<VMDepartmentMonthRatioModel>();
            pageData.total = result.TotalCount;
            foreach (var item in result.Data)
            {
                // Each row is one department in one month, identified by Department_Id, ReportYear
                // and ReportMonth, with its counters and the ratios copied unchanged.
                pageData.rows.Add(new VMDepartmentMonthRatioModel()
                {
                    Department_Id = item.Department_Id,
                    DepartmentName = item.DepartmentName,
                    CopyBlackCount = item.CopyBlackCount,
                    CopyChainRatio = item.CopyChainRatio,
                    CopyColorCount = item.CopyColorCount,
                    CopySameRatio = item.CopySameRatio,
                    CopyTotalCount = item.CopyTotalCount,
                    PrintBlackCount = item.PrintBlackCount,
                    PrintChainRatio = item.PrintChainRatio,
                    PrintColorCount = item.PrintColorCount,
                    PrintSameRatio = item.PrintSameRatio,
                    PrintTotalCount = item.PrintTotalCount,
                    ReportMonth = item.ReportMonth,
                    ReportYear = item.ReportYear,
                    ScanChainRatio = item.ScanChainRatio,
                    ScanSameRatio = item.ScanSameRatio,
                    ScanTotalCount = item.ScanTotalCount,
                });
            }
            return pageData;
        }

        /// <summary>
        /// 请求用户月份环比Url
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>环比数据</returns>
        public PageData<VMUserMonthRatioModel> GetUserMonthRatio(VMUserMonthRatioSearchModel param)
        {
            // User month ratios add Account and UserName to the department-name filter; the date
            // handling below matches the department version.
            var userMonthRatioSearch = new UserMonthRatioSearchModel
            {
                Account = param.Account,
                UserName = param.UserName,
                DepartmentName = param.DepartmentName
            };

            // Parsing throws when BeginDate is missing or unreadable; the day part is dropped so
            // the search is by month only.
            var begin = DateTime.Parse(param.BeginDate);
            userMonthRatioSearch.BeginYear = begin.Year;
            userMonthRatioSearch.BeginMonth = begin.Month;
            // With no EndDate the upper month is left at the model's default.
            if (!string.IsNullOrEmpty(param.EndDate))
            {
                var end = DateTime.Parse(param.EndDate);
                userMonthRatioSearch.EndYear = end.Year;
                userMonthRatioSearch.EndMonth = end.Month;
            }
            userMonthRatioSearch.PageIndex = param.page;
            userMonthRatioSearch.PageSize = param.rows;
            if (!string.IsNullOrEmpty(param.sort))
            {
                userMonthRatioSearch.OrderBy = param.sort;
                userMonthRatioSearch.IsDesc = param.order == "desc";
            }
            // Result rows are per user and month, carrying the same print, copy and scan counters
            // and ratios as the department version.
            var result = Get<PageDataModel<UserMonthRatioModel>>(ConfigUtils.GetBusinessUrl("GetUserMonthRatio"), userMonthRatioSearch);
            var pageData = new PageData<VMUserMonthRatioModel>();
            pageData.total = result.TotalCount;
            foreach (var item in result.Data)
            {
                // User_Id, Account and UserName identify the row; DepartmentName is copied for
                // display only.
                pageData.rows.Add(new VMUserMonthRatioModel()
                {
                    User_Id = item.User_Id,
                    Account = item.Account,
                    UserName = item.UserName,
                    DepartmentName = item.DepartmentName,
                    CopyBlackCount = item.CopyBlackCount,
                    CopyChainRatio = item.CopyChainRatio,
                    CopyColorCount = item.CopyColorCount,
                    CopySameRatio = item.CopySameRatio,
                    CopyTotalCount = item.CopyTotalCount,
                    PrintBlackCount = item.PrintBlackCount,
                    PrintChainRatio = item.PrintChainRatio,
                    PrintColorCount = item.PrintColorCount,
                    PrintSameRatio = item.PrintSameRatio,
                    PrintTotalCount = item.PrintTotalCount,
                    ReportMonth = item.ReportMonth,
                    ReportYear = item.ReportYear,
                    ScanChainRatio = item.ScanChainRatio,
                    ScanSameRatio = item.ScanSameRatio,
                    ScanTotalCount = item.ScanTotalCount,
                });
            }
            return pageData;
        }

        /// <summary>
        /// 请求打印机月份环比Url
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>环比数据</returns>
        public PageData<VMPrinterMonthRatioModel> GetPrinterMonthRatio(VMPrinterMonthRatioSearchModel param)
        {
            // Printer month ratios filter by printer name, brand and address instead of department
            // or user.
            var printerMonthRatioSearch = new PrinterMonthRatioSearchModel
            {
                PrinterName = param.PrinterName,
                PrinterBrand = param.PrinterBrand,
                Address = param.Address
            };

            // As in the other ratio searches, BeginDate must parse and only its year and month are
            // sent.
            var begin = DateTime.Parse(param.BeginDate);
            printerMonthRatioSearch.BeginYear = begin.Year;
            printerMonthRatioSearch.BeginMonth = begin.Month;
            if (!string.IsNullOrEmpty(param.EndDate))
            {
                var end = DateTime.Parse(param.EndDate);
                printerMonthRatioSearch.EndYear = end.Year;
                printerMonthRatioSearch.EndMonth = end.Month;
            }
            printerMonthRatioSearch.PageIndex = param.page;
            printerMonthRatioSearch.PageSize = param.rows;
            if (!string.IsNullOrEmpty(param.sort))
            {
                printerMonthRatioSearch.OrderBy = param.sort;
                printerMonthRatioSearch.IsDesc = param.order == "desc";
            }
            // Paging and sorting were set above in the same way as the department and user ratio
            // methods.
            var result = Get<PageDataModel<PrinterMonthRatioModel>>(ConfigUtils.GetBusinessUrl("GetPrinterMonthRatio"), printerMonthRatioSearch);
            var pageData = new PageData<VMPrinterMonthRatioModel>();
            pageData.total = result.TotalCount;
            foreach (var item in result.Data)
            {
                // Rows are keyed by PrinterInfo_Id and month; Brand is copied unchanged here, not
                // turned into display text.
                pageData.rows.Add(new VMPrinterMonthRatioModel()
                {
                    PrinterInfo_Id = item.PrinterInfo_Id,
                    PrinterName = item.PrinterName,
                    Address = item.Address,
                    Brand = item.Brand,
                    CopyBlackCount = item.CopyBlackCount,
                    CopyChainRatio = item.CopyChainRatio,
                    CopyColorCount = item.CopyColorCount,
                    CopySameRatio = item.CopySameRatio,
                    CopyTotalCount = item.CopyTotalCount,
                    PrintBlackCount = item.PrintBlackCount,
                    PrintChainRatio = item.PrintChainRatio,
                    PrintColorCount = item.PrintColorCount,
                    PrintSameRatio = item.PrintSameRatio,
                    PrintTotalCount = item.PrintTotalCount,
                    ReportMonth = item.ReportMonth,
                    ReportYear = item.ReportYear,
                    ScanChainRatio = item.ScanChainRatio,
                    ScanSameRatio = item.ScanSameRatio,
                    ScanTotalCount = item.ScanTotalCount,
                });
            }
            return pageData;
        }

        /// <summary>
        /// 删除用户设置的定时报表
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>结果</returns>
        public bool DeleteUserReportSet(int id)
        {
            // Only the schedule Id and the acting user's id are sent; OperationId is read from the
            // session, so this needs a logged-in user in the current request.
            UserReportSetModel model = new UserReportSetModel();
            model.Id = id;
            model.OperationId = SessionUtils.UserInfo.Id;
            return Get<bool>(ConfigUtils.GetBusinessUrl("DeleteUserReportSet"), model);
        }

        /// <summary>
        /// 添加用户设置的定时报表
        /// </summary>
        /// <param name="set">设置</param>
        /// <returns>添加结果</returns>
        public bool AddUserReportSetData(VMUserReportSet set)
        {
            // User_Id and OperationId both come from the session, so a new schedule is recorded
            // for the user who creates it, whatever User_Id the form carried.
            UserReportSetModel model = new UserReportSetModel
            {
                IsOpen = set.IsOpen,
                Name = set.Name,
                ReportSetData = set.ReportSetData,
                ReportType = set.ReportType,
                User_Id = SessionUtils.UserInfo.Id,
                BeginMonth = set.BeginMonth,
                LastSendDate = set.LastSendDate,
                PeriodType = set.PeriodType,
                ReportRecvAddress = set.ReportRecvAddress,
                SendDay = set.SendDay,
                OperationId=SessionUtils.UserInfo.Id
            };
            return Get<bool>(ConfigUtils.GetBusinessUrl("AddUserReportSetData"), model);
        }

        /// <summary>
        /// 更新用户设置的定时报表
        /// </summary>
        /// <param name="set">设置</param>
        /// <returns>更新结果</returns>
        public bool UpdateUserReportSetData(VMUserReportSet set)
        {
            // Unlike add, User_Id comes from the submitted set, and OperationId falls back to 1
            // when SessionUtils.UserInfo is null, which lets this method run where no session user
            // exists, such as when SendReport stores LastSendDate.
            UserReportSetModel model = new UserReportSetModel
            {
                Id = set.Id,
                IsOpen = set.IsOpen,
                Name = set.Name,
                ReportSetData = set.ReportSetData,
                ReportType = set.ReportType,
                User_Id = set.User_Id,
                UserName = set.UserName,
                BeginMonth = set.BeginMonth,
                LastSendDate = set.LastSendDate,
                PeriodType = set.PeriodType,
                ReportRecvAddress = set.ReportRecvAddress,
                SendDay = set.SendDay,
                OperationId = SessionUtils.UserInfo == null ? 1 : SessionUtils.UserInfo.Id
            };
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateUserReportSetData"), model);
        }

        /// <summary>
        /// 获取用户设置的定时报表
        /// </summary>
        /// <returns>结果</returns>
        public PageData<VMUserReportSet> GetReportSetData()
        {
            // The session user's id is the only argument, so the list holds that user's schedules;
            // a null response gives an empty page with total 0.
            var oResult = Get<List<UserReportSetModel>>(ConfigUtils.GetBusinessUrl("GetReportSetData"), SessionUtils.UserInfo.Id);
            PageData<VMUserReportSet> oResultData = new PageData<VMUserReportSet>();
            if (oResult != null)
            {
                // The service returns the whole list unpaged, so total is simply the list length.
                oResultData.total = oResult.Count;
                foreach (var item in oResult)
                {
                    oResultData.rows.Add(new VMUserReportSet()
                    {
                        Id = item.Id,
                        IsOpen = item.IsOpen,
                        Name = item.Name,
                        ReportSetData = item.ReportSetData,
                        ReportType = item.ReportType,
                        User_Id = item.User_Id,
                        UserName = item.UserName,
                        BeginMonth = item.BeginMonth,
                        LastSendDate = item.LastSendDate,
                        PeriodType = item.PeriodType,
                        ReportRecvAddress = item.ReportRecvAddress,
                        SendDay = item.SendDay
                    });
                }
            }

            return oResultData;
        }

        /// <summary>
        /// 重新发送报表
        /// </summary>
        /// <param name="set">报表设置参数</param>
        /// <returns>结果</returns>
        public bool ReSendReport(VMUserReportSet set)
        {
            // Builds the same model as an update, then produces and mails the report at once;
            // passing false as isAuto marks the subject as a manual send.
            var result = false;
            UserReportSetModel model = new UserReportSetModel
            {
                Id = set.Id,
                IsOpen = set.IsOpen,
                Name = set.Name,
                ReportSetData = set.ReportSetData,
                ReportType = set.ReportType,
                User_Id = set.User_Id,
                UserName = set.UserName,
                BeginMonth = set.BeginMonth,
                LastSendDate = set.LastSendDate,
                PeriodType = set.PeriodType,
                ReportRecvAddress = set.ReportRecvAddress,
                SendDay = set.SendDay,
                OperationId = SessionUtils.UserInfo == null ? 1 : SessionUtils.UserInfo.Id
            };
            // Logged with the flag used throughout this class so manual sends can be told apart
            // from scheduled ones in the log.
            LogUtils.Debug("定时报表手动发送开始！", true);
            DateTime beginTime, endTime;
            // The report window comes from the schedule's period type and send day, not from the
            // dates inside the stored filter; when no window can be built nothing is sent and
            // false is returned.
            if (CreateDateTimePeriod(model, out beginTime, out endTime))
            {
                // ReportType is stored as an int; a value outside the handled cases leaves path
                // empty, so the send below is skipped and false is returned.
                ReportType type = (ReportType)model.ReportType;
                string path = string.Empty;
                switch (type)
                {
                    case ReportType.UserReport:
                        // ReportSetData holds the saved filter as JSON; a null result falls back
                        // to an empty parameter object, meaning no filters. UserId is set so
                        // progress and path are keyed by the caller, and the dates are replaced by
                        // the computed window in yyyy-MM-dd form.
                        VMUserReportSearchParam params1 = JsonUtils.Deserialize<VMUserReportSearchParam>(model.ReportSetData) ?? new VMUserReportSearchParam();
                        params1.UserId = SessionUtils.UserInfo.Id;
                        params1.BeginDate = beginTime.ToString("yyyy-MM-dd");
                        params1.EndDate = endTime.ToString("yyyy-MM-dd");
                        path = CreateUserReportFile(params1);
                        break;
                    // The department branch follows the same steps; IncludeUser inside the stored
                    // JSON decides whether user rows are added under each department.
                    case ReportType.DepartmentReport:
                        VMDepartReportSearchParam params2 = JsonUtils.Deserialize<VMDepartReportSearchParam>(model.ReportSetData) ?? new VMDepartReportSearchParam();
                        params2.UserId = SessionUtils.UserInfo.Id;
                        params2.BeginDate = beginTime.ToString("yyyy-MM-dd");
                        params2.EndDate = endTime.ToString("yyyy-MM-dd");
                        path = CreateDepartmentReportFile(params2);
                        break;
                    case ReportType.PrinterReport:
                        // The printer branch deserializes the printer filter, so the stored JSON
                        // must match VMPrinterReportSearchParam's field names.
                        VMPrinterReportSearchParam params3 = JsonUtils.Deserialize<VMPrinterReportSearchParam>(model.ReportSetData) ?? new VMPrinterReportSearchParam();
                        params3.UserId = SessionUtils.UserInfo.Id;
                        params3.BeginDate = beginTime.ToString("yyyy-MM-dd");
                        params3.EndDate = endTime.ToString("yyyy-MM-dd");
                        path = CreatePrinterReportFile(params3);
                        break;
                    // AccountReport reuses the department parameter type and builder; the builder
                    // picks the AccountReport header when IncludeUser is set.
                    case ReportType.AccountReport:
                        VMDepartReportSearchParam params4 = JsonUtils.Deserialize<VMDepartReportSearchParam>(model.ReportSetData) ?? new VMDepartReportSearchParam();
                        params4.UserId = SessionUtils.UserInfo.Id;
                        params4.BeginDate = beginTime.ToString("yyyy-MM-dd");
                        params4.EndDate = endTime.ToString("yyyy-MM-dd");
                        path = CreateDepartmentReportFile(params4);
                        break;
                    // Meter-reading reports ignore the computed window and the stored filter; the
                    // builder uses only the period type, for the sheet title.
                    case ReportType.MeterReading:
                        path = CreateNetReadReportFile(model);
                        break;
                }
                // An empty path means the builder caught and logged a failure; the existence check
                // also skips mailing when the returned path points to no file.
                if (!string.IsNullOrEmpty(path) && System.IO.File.Exists(path))
                {
                    // The mail copy lives under Download/MailFile, created on first use, separate
                    // from the per-user export folder.
                    var directory = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Download/MailFile");
                    if (!System.IO.Directory.Exists(directory))
                    {
                        System.IO.Directory.CreateDirectory(directory);
                    }
                    // The attachment is named after the report type's zh display text plus .xlsx,
                    // so the recipient sees a readable name instead of the generated export name.
                    directory = System.IO.Path.Combine(directory, string.Format("{0}.xlsx", type.GetText("zh")));

                    // Overwrite is true, so each send of a given report type replaces the previous
                    // copy of that name.
                    System.IO.File.Copy(path, directory, true);
                    // SendReportMail's result becomes this method's result; false reaches the
                    // caller when mailing reports failure.
                    result = SendReportMail(directory, model,false);
                    if (result)
                    {
                        model.LastSendDate = DateTime.Now.ToString("yyyy-MM-dd");
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 发送报表
        /// </summary>
        /// <param name="data">用户设置参数</param>
        /// <returns>结果</returns>
        public bool SendReport(string data)
        {
            // Scheduled entry point: data is a whole schedule serialized as JSON. Unlike
            // ReSendReport, no session id is written into the filters, so progress and path
            // entries are keyed by the UserId in the stored filter JSON, or its default when
            // absent.
            LogUtils.Debug("定时报表发送开始！", true);
            // JsonUtils turns the schedule JSON back into the business model; every later step
            // reads period, type, filter and recipients from it.
            UserReportSetModel model = JsonUtils.Deserialize<UserReportSetModel>(data);

            DateTime beginTime, endTime;
            // When no window or no file results, this method still returns true; false is returned
            // only when the mail step reports failure.
            if (CreateDateTimePeriod(model, out beginTime, out endTime))
            {
                // The switch below mirrors ReSendReport case for case, minus the session-based
                // UserId assignment.
                ReportType type = (ReportType)model.ReportType;
                string path = string.Empty;
                switch (type)
                {
                    case ReportType.UserReport:
                        // Missing or null filter JSON falls back to an empty parameter object, and
                        // the computed window replaces any stored dates.
                        var params1 = JsonUtils.Deserialize<VMUserReportSearchParam>(model.ReportSetData) ?? new VMUserReportSearchParam();
                        params1.BeginDate = beginTime.ToString("yyyy-MM-dd");
                        params1.EndDate = endTime.ToString("yyyy-MM-dd");
                        path = CreateUserReportFile(params1);
                        break;
                    case ReportType.DepartmentReport:
                        var params2 = JsonUtils.Deserialize<VMDepartReportSearchParam>(model.ReportSetData) ?? new VMDepartReportSearchParam();
                        params2.BeginDate = beginTime.ToString("yyyy-MM-dd");
                        params2.EndDate = endTime.ToString("yyyy-MM-dd");
                        path = CreateDepartmentReportFile(params2);
                        break;
                    case ReportType.PrinterReport:
                        var params3 = JsonUtils.Deserialize<VMPrinterReportSearchParam>(model.ReportSetData) ?? new VMPrinterReportSearchParam();
                        params3.BeginDate = beginTime.ToString("yyyy-MM-dd");
                        params3.EndDate = endTime.ToString("yyyy-MM-dd");
                        path = CreatePrinterReportFile(params3);
                        break;
                    case ReportType.AccountReport:
                        var params4 = JsonUtils.Deserialize<VMDepartReportSearchParam>(model.ReportSetData) ?? new VMDepartReportSearchParam();
                        params4.BeginDate = beginTime.ToString("yyyy-MM-dd");
                        params4.EndDate = endTime.ToString("yyyy-MM-dd");
                        path = CreateDepartmentReportFile(params4);
                        break;
                    // Meter-reading schedules produce their file without any date window.
                    case ReportType.MeterReading:
                        path = CreateNetReadReportFile(model);
                        break;
                }
                // Same guard as in ReSendReport: nothing is mailed unless a file path was returned
                // and the file exists.
                if (!string.IsNullOrEmpty(path) && System.IO.File.Exists(path))
                {
                    var directory = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Download/MailFile");
                    if (!System.IO.Directory.Exists(directory))
                    {
                        System.IO.Directory.CreateDirectory(directory);
                    }
                    directory = System.IO.Path.Combine(directory, string.Format("{0}.xlsx", type.GetText("zh")));

                    // The copy step overwrites the previous mail copy for this report type before
                    // sending.
                    System.IO.File.Copy(path, directory, true);
                    // Order matters: LastSendDate is stamped and saved only after a successful
                    // send, so a failed mail leaves the schedule's previous date in place and
                    // returns false.
                    if (!SendReportMail(directory, model))
                    {
                        return false;
                    }
                    // The stamp uses the local server date in yyyy-MM-dd form, matching the date
                    // format used for report windows.
                    model.LastSendDate = DateTime.Now.ToString("yyyy-MM-dd");
                    // The schedule is copied back into a view model because
                    // UpdateUserReportSetData accepts that type; all other settings are passed
                    // unchanged so only LastSendDate moves.
                    VMUserReportSet set = new VMUserReportSet()
                    {
                        Id = model.Id,
                        IsOpen = model.IsOpen,
                        Name = model.Name,
                        ReportSetData = model.ReportSetData,
                        ReportType = model.ReportType,
                        User_Id = model.User_Id,
                        UserName = model.UserName,
                        BeginMonth = model.BeginMonth,
                        LastSendDate = model.LastSendDate,
                        PeriodType = model.PeriodType,
                        ReportRecvAddress = model.ReportRecvAddress,
                        SendDay = model.SendDay
                    };
                    // The update's boolean result is not checked, so a failed save still lets the
                    // method return true.
                    UpdateUserReportSetData(set);
                }
            }
            // True here covers both a completed send and the cases where no window or file was
            // produced.
            return true;
        }

        /// <summary>
        /// url检查回调函数
        /// </summary>
        /// <param name="redirectionUrl">参数</param>
        /// <returns>检查结果</returns>
        private bool RedirectionUrlValidationCallback(string redirectionUrl)
        {
            // Autodiscover calls this for each redirect it meets; only a target whose scheme is
            // https is accepted, and new Uri throws on text that is not an absolute URI.
            bool result = false;
            var redirectionUri = new Uri(redirectionUrl);
            // The scheme comparison is exact and lower-case, which matches how Uri reports
            // schemes.
            if (redirectionUri.Scheme == "https")
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// 发送报表邮件
        /// </summary>
        /// <param name="path">报表文件位置</param>
        /// <param name="model">用户设置定时报表</param>
        /// <param name="isAuto">是否自动发送</param>
        /// <returns>结果</returns>
        public bool SendReportMail(string path, UserReportSetModel model,bool isAuto = true)
        {
            // result starts false and is set true only after an SMTP send; the try block returns
            // true directly on either transport.
            bool result = false;
            // Mail settings are read on every call, so changes made in system settings apply to
            // the next send without a restart.
            var emailSeting = SysManagerBll.Instance.GetEmailSetting();
            try
            {
                // Any EmailServer value containing "exchange" in any letter case goes through
                // Exchange Web Services; every other value is treated as an SMTP host name.
                if (emailSeting.EmailServer.ToLower().Contains("exchange"))
                {
                    LogUtils.Info("【SendEmail】by exchange ", true);
                    var service = new ExchangeService(ExchangeVersion.Exchange2010_SP2);
                    service.Credentials = new WebCredentials(emailSeting.LoginUserName, emailSeting.LoginPassword);
                    // A server value containing .asmx is used as the full service endpoint;
                    // otherwise the endpoint is looked up from the sender address.
                    if (emailSeting.EmailServer.ToLower().Contains(".asmx"))
                    {
                        service.Url = new Uri(emailSeting.EmailServer);
                    }
                    else
                    {
                        // Autodiscover uses the redirection callback above, so only https
                        // redirects are followed; a failed lookup throws into the catch below.
                        service.AutodiscoverUrl(emailSeting.SendEmailAddress, RedirectionUrlValidationCallback);
                    }
                    // The message is bound to the configured service, which must have a URL or
                    // autodiscovered endpoint before Send.
                    var message = new EmailMessage(service);
                    // On this path recipients come from the settings' AdminEmail list, not from
                    // the schedule's ReportRecvAddress; the list is split on semicolons and empty
                    // pieces, such as after a trailing separator, are skipped.
                    foreach (string to in emailSeting.AdminEmail.Split(';'))
                    {
                        if (!string.IsNullOrEmpty(to))
                        {
                            message.ToRecipients.Add(to);
                        }
                    }
                    // The subject suffix shows whether the mail came from the scheduler (isAuto
                    // true) or from a manual resend.
                    message.Subject = "BIPS报表邮件" + (isAuto? "(自动)" : "(手动)");
                    // The body names the sending machine and its IP addresses so a recipient can
                    // tell which server produced the report.
                    string bodyText = string.Format("您订阅的报表已生成，请查看附件\r\n服务器:{0}({1})",
                        ConfigUtils.MachineName,
                        ConfigUtils.GetAllIp());
                    message.Body = new MessageBody(bodyText);
                    // The file at path is attached by reading it from disk, so the
                    // Download/MailFile copy must still exist when Send runs.
                    message.Attachments.AddFileAttachment(path);
                    message.Send();
                }
                else
                {
                    // On the SMTP path SSL, host, port and credentials all come from the stored
                    // settings; the client is disposed when this block ends.
                    using (var smtp = new SmtpClient())
                    {
                        smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                        smtp.EnableSsl = emailSeting.SSL;
                        smtp.Host = emailSeting.EmailServer;
                        smtp.Port = emailSeting.EmailPort;
                        smtp.UseDefaultCredentials = false; // Mono's SmtpClient throws on true; the Credentials below are sent
                        // Timeout is in milliseconds, so a send blocking past 30 seconds throws
                        // and is logged by the catch below.
                        smtp.Timeout = 30000;
                        // The stored login name and password are sent as network credentials to
                        // the SMTP server.
                        smtp.Credentials = new System.Net.NetworkCredential(emailSeting.LoginUserName, emailSeting.LoginPassword);
                        using (var message = new MailMessage())
                        {
                            message.Priority = MailPriority.Normal;
                            // The sender's display name is the address itself, encoded as UTF-8.
                            message.From = new MailAddress(emailSeting.SendEmailAddress, emailSeting.SendEmailAddress, System.Text.Encoding.UTF8);
                            // Here recipients come from the schedule's ReportRecvAddress, split on
                            // semicolons with empty pieces skipped; a null address list throws and
                            // the method returns false from the catch.
                            foreach (string to in model.ReportRecvAddress.Split(';'))
                            {
                                if (!string.IsNullOrEmpty(to))
                                {
                                    message.To.Add(to);
                                }
                            }
                            // The attachment is disposed when this block ends, releasing its
                            // handle on the mail copy after Send completes.
                            using (System.Net.Mail.Attachment data = new System.Net.Mail.Attachment(path))
                            {
                                message.Attachments.Add(data);
                                message.Subject = "BIPS报表邮件" + (isAuto ? "(自动)" : "(手动)");
                                // UTF-8 for subject and body keeps the Chinese subject and body
                                // text intact in transit.
                                message.SubjectEncoding = System.Text.Encoding.UTF8;
                                message.BodyEncoding = System.Text.Encoding.UTF8;
                                string body = string.Format("您订阅的报表已生成，请查看附件\r\n服务器:{0}({1})",
                                    ConfigUtils.MachineName,
                                    ConfigUtils.GetAllIp()
                                    );
                                message.Body = body;
                                // SmtpClient.Send blocks until the server accepts the message or
                                // throws, so result is set only after acceptance.
                                smtp.Send(message);
                                result = true;
                            }
                        }
                    }
                }
                // Reaching this line means neither path threw, so the method returns true; any
                // exception is logged and the method returns result instead.
                return true;
            }
            catch (Exception ex)
            {
                // The error and its exception are logged; the mail copy on disk is left in place.
                LogUtils.Error("【SendEmail】", ex, true);
            }
            return result;
        }

        /// <summary>
        /// 获取文件下载进度
        /// </summary>
        /// <returns>进度</returns>
        public int GetReportFileSchedule()
        {
            // -1 means no running export for the session user: none was started, or it finished or
            // failed and its entry was removed. The file path, if any, is then read through
            // GetReportPath.
            if (!FileSchedule.ContainsKey(SessionUtils.UserInfo.Id))
            {
                return -1;
            }
            return FileSchedule[SessionUtils.UserInfo.Id];
        }

        /// <summary>
        /// 获取下载文件路径
        /// </summary>
        /// <returns>文件路径</returns>
        public string GetReportPath()
        {
            // Returns the newest export path recorded for the session user, or an empty string
            // when that user has never produced a file.
            if (FilePaths.ContainsKey(SessionUtils.UserInfo.Id))
            {
                return FilePaths[SessionUtils.UserInfo.Id];
            }
            return string.Empty;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        /// <param name="model">参数</param>
        /// <returns>结果</returns>
        public bool CreateDateTimePeriod(UserReportSetModel model, out DateTime beginTime, out DateTime endTime)
        {
            // Computes a window that ends the day before the send day of the current period. It
            // returns false, leaving both dates at DateTime.MinValue, for a PeriodType not handled
            // below or a SendDay above the period's limit.
            bool result = false;
            beginTime = DateTime.MinValue;
            endTime = DateTime.MinValue;
            var now = DateTime.Now;
            // PeriodType is stored as an int on the schedule and cast here; Month, Week, Quarter
            // and Day are the handled values.
            switch ((PeriodType)model.PeriodType)
            {
                // SendDay is accepted up to 31; the day used is clamped below to the length of the
                // current month.
                case PeriodType.Month:
                    if (model.SendDay <= 31)
                    {
                        result = true;
                        // First day of this month plus one month minus one day gives this month's
                        // last day, so day is 28 to 31.
                        var firstDay = new DateTime(now.Year, now.Month, 1);
                        firstDay = firstDay.AddMonths(1).AddDays(-1);
                        var day = firstDay.Day;
                        // With SendDay 5 in a 31-day month, endTime starts on the 5th, beginTime
                        // becomes the 5th of the previous month and endTime moves to the 4th. With
                        // SendDay 31 in a 30-day month, the 30th is used instead.
                        if (day > model.SendDay)
                        {
                            endTime = new DateTime(now.Year, now.Month, model.SendDay);
                            beginTime = endTime.AddMonths(-1);
                            endTime = endTime.AddDays(-1);
                        }
                        else
                        {
                            endTime = new DateTime(now.Year, now.Month, day);
                            beginTime = endTime.AddMonths(-1);
                            endTime = endTime.AddDays(-1);
                        }
                    }
                    break;
                case PeriodType.Week:
                    // SendDay is a weekday number from 1 to 7 with Monday as 1; values up to 7 are
                    // accepted.
                    if (model.SendDay <= 7)
                    {
                        result = true;
                        // DayOfWeek counts Sunday as 0, so it is mapped to 7 to match the
                        // Monday-first numbering of SendDay.
                        int sendday = now.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)now.DayOfWeek;
                        int targetday = model.SendDay;
                        // Example: today Wednesday (3) and SendDay Monday (1) gives endTime this
                        // Monday, beginTime the Monday before and endTime then Sunday. Both values
                        // keep the current time of day, because they start from now.
                        if (sendday >= targetday)
                        {
                            endTime = now.AddDays(targetday - sendday);
                            beginTime = endTime.AddDays(-7);
                            endTime = endTime.AddDays(-1);
                        }
                        else
                        {
                            // When the send day is still ahead this week, a further 7 days are
                            // taken off. Example: today Monday (1) and SendDay Friday (5) gives 1
                            // + 5 - 1 - 7 = -3, so endTime is the previous Friday and the window
                            // runs Friday to Thursday.
                            endTime = now.AddDays(targetday - sendday - 7);
                            beginTime = endTime.AddDays(-7);
                            endTime = endTime.AddDays(-1);
                        }
                        if (now < endTime)
                        {
                            beginTime = beginTime.AddDays(-7);
                            endTime = endTime.AddDays(-7);
                        }
                    }
                    break;
                // SendDay is a day of the month up to 31, and BeginMonth marks the first month of
                // the schedule's quarter cycle.
                case PeriodType.Quarter:
                    if (model.SendDay <= 31)
                    {
                        result = true;
                        // BeginMonth fixes which months start a quarter, stepping by 3: BeginMonth
                        // 1 means January, April, July and October.
                        int beginMonth = model.BeginMonth;
                        int targetday = model.SendDay;
                        // differ is the month offset from the current month to the quarter-start
                        // month used below; 0 means the current month starts a quarter. Example:
                        // today in April with BeginMonth 1 gives 3 % 3 = 0.
                        int differ = (Math.Abs(now.Month - beginMonth)) % 3;
                        if (differ == 0)
                        {
                            beginMonth = now.Month;
                        }
                        else
                        {
                            // Example: today in May with BeginMonth 10 gives |5 - 10| % 3 = 2,
                            // then 3 - 2 = 1, and since 5 < 10 the sign flips to -1, pointing at
                            // April.
                            differ = 3 - differ;
                            if (now.Month < beginMonth)
                            {
                                differ *= -1;
                            }
                        }
                        int day = 0;
                        // day becomes the last day of the target month, which is used to clamp
                        // SendDay to that month's length.
                        var firstDay = new DateTime(now.Year, now.Month, 1);
                        firstDay = firstDay.AddMonths(differ).AddMonths(1).AddDays(-1);
                        day = firstDay.Day;
                        // Continuing the May example with SendDay 10: endTime is April 10,
                        // beginTime three months earlier, January 10, and endTime then April 9.
                        if (day > targetday)
                        {
                            firstDay = new DateTime(now.Year, now.Month, targetday);
                            endTime = firstDay.AddMonths(differ);
                            beginTime = endTime.AddMonths(-3);
                            endTime = endTime.AddDays(-1);
                        }
                        else
                        {
                            firstDay = new DateTime(now.Year, now.Month, day);
                            endTime = firstDay.AddMonths(differ);
                            beginTime = endTime.AddMonths(-3);
                            endTime = endTime.AddDays(-1);
                        }
                        // The start day is set again from SendDay, or from its month's last day
                        // when SendDay does not fit, because moving back three months may land in
                        // a month of a different length from the clamped end month.
                        firstDay = new DateTime(beginTime.Year, beginTime.Month, 1);
                        firstDay = firstDay.AddMonths(1).AddDays(-1);
                        day = firstDay.Day;
                        if (day > targetday)
                        {
                            beginTime = new DateTime(beginTime.Year, beginTime.Month, targetday);
                        }
                        else
                        {
                            beginTime = new DateTime(beginTime.Year, beginTime.Month, day);
                        }
                    }
                    break;
                // The Day period takes midnight yesterday to midnight today; formatted as
                // yyyy-MM-dd, the begin is yesterday and the end is today.
                case PeriodType.Day:
                    result = true;
                    endTime = new DateTime(now.Year, now.Month, now.Day);
                    beginTime = endTime.AddDays(-1);
                    break;
            }
            return result;
        }

        #region 用户报表

        /// <summary>
        /// 生成用户报表导出文件
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>结果</returns>
        public int CreateUserReportDownloadFile(VMUserReportSearchParam param)
        {
            // Any earlier progress entry for this user is removed first so the Add below cannot
            // hit a duplicate key; starting a second export replaces the progress of the first.
            if (FileSchedule.ContainsKey(SessionUtils.UserInfo.Id))
            {
                FileSchedule.Remove(SessionUtils.UserInfo.Id);
            }
            // The session user id is stored on the parameters so the worker keys its progress and
            // path by the caller rather than reading the session itself.
            param.UserId = SessionUtils.UserInfo.Id;
            // Progress starts at 0, so a poll between here and the first fetched page sees 0
            // rather than -1.
            FileSchedule.Add(param.UserId, 0);
            // The event is set as the first step of the queued callback, so this method returns
            // only after a pool thread has taken the work; the callback must not touch the event
            // after Set, since the using block disposes it once WaitOne returns.
            using (ManualResetEvent manu = new ManualResetEvent(false))
            {
                // The export continues on the pool thread after this method returns 0; completion
                // is learned only through the progress and path polls.
                ThreadPool.QueueUserWorkItem(new WaitCallback((o) =>
                {
                    manu.Set();
                    BeginCreateUserReportDownloadFile(o);
                }), param);
                // WaitOne blocks the request thread until the callback starts, not until the file
                // is written.
                manu.WaitOne();
            }
            return 0;
        }

        /// <summary>
        /// 创建文件
        /// </summary>
        /// <param name="state">参数</param>
        private void BeginCreateUserReportDownloadFile(object state)
        {
            // The as cast yields null for any other state type; the callers here always queue a
            // VMUserReportSearchParam.
            VMUserReportSearchParam param = state as VMUserReportSearchParam;
            CreateUserReportFile(param);
        }

        /// <summary>
        /// 创建文件
        /// </summary>
        /// <param name="param">参数</param>
        /// <returns>文件保存路径</returns>
        private string CreateUserReportFile(VMUserReportSearchParam param)
        {
            try
            {
                // The export folder under the application base directory is created on first use;
                // ExcelHelper receives the user id and report type to place and name the file.
                var directory = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DownLoad");
                if (!System.IO.Directory.Exists(directory))
                {
                    System.IO.Directory.CreateDirectory(directory);
                }
                // The fetch drives progress from 0 toward 100; it is then set to 99 while the
                // workbook is written, and removing the entry afterwards is the completion signal.
                var oList = GetUserCountDownloadData(param);
                // 99 keeps the poll below 100 while the workbook is still being written after the
                // last page arrived.
                FileSchedule[param.UserId] = 99;
                var excelHeards = CreateReportHeardsData(ReportType.UserReport, param.BeginDate, param.EndDate);
                ExcelData lastRow = null;
                // lastRow receives the totals row, built alongside the per-user rows in one pass.
                var excelData = CreateUserCountExcelData(oList, out lastRow);
                string filePath = ExcelHelper.CreateExcelFile(excelHeards, excelData, lastRow, param.UserId, ReportType.UserReport);
                // Recording the path before removing progress matters: a poll that sees -1 can
                // then read the new path at once.
                if (!FilePaths.ContainsKey(param.UserId))
                {
                    FilePaths.Add(param.UserId, filePath);
                }
                else
                {
                    FilePaths[param.UserId] = filePath;
                }
                // Removing the entry signals success to the poll; the method also returns the path
                // for mailing callers.
                FileSchedule.Remove(param.UserId);
                return filePath;
            }
            catch (Exception ex)
            {
                LogUtils.Debug("用户报表生成错误", ex, true);
                // On any failure progress is removed so polling stops, FilePaths keeps whatever
                // path it held before, and an empty string is returned.
                FileSchedule.Remove(param.UserId);
            }
            return string.Empty;
        }

        /// <summary>
        /// 创建用户统计报表数据集
        /// </summary>
        /// <param name="data">用户报表数据集</param>
        /// <param name="lastRow">导出数据的最后一条信息</param>
        /// <returns>创建用户统计报表数据集</returns>
        private List<ExcelData> CreateUserCountExcelData(List<UserReportModel> data, out ExcelData lastRow)
        {
            // Builds one Excel row per user plus a separate totals row labelled 合计 with an empty
            // type cell.
            List<ExcelData> returnData = new List<ExcelData>();
            lastRow = new ExcelData();
            lastRow.Name = "合计";
            lastRow.Type = string.Empty;
            ReportModel total = new ReportModel();
            foreach (var item in data)
            {
                ExcelData temp = new ExcelData();
                // A user row is labelled as "name(account)", so two users with the same name stay
                // distinguishable.
                temp.Name = string.Format("{0}({1})", item.Name, item.Account);
                temp.Type = "用户";
                temp.CountData = CreateCountData(item);
                // Passing a UserReportModel where a ReportModel is expected means it converts to
                // ReportModel; only the ReportModel counters are summed into the totals row.
                AddTotalCount(ref total, item);
                returnData.Add(temp);
            }
            // The totals row uses the same cell formatter, so zero totals show as empty cells
            // exactly like zero user counts.
            lastRow.CountData = CreateCountData(total);
            return returnData;
        }

        /// <summary>
        /// 获取用户图表报表导出数据
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>用户报表数据集</returns>
        private List<UserReportModel> GetUserCountDownloadData(VMUserReportSearchParam param)
        {
            // Collects every matching user row by walking the service page by page, 1000 rows per
            // request.
            List<UserReportModel> returnData = new List<UserReportModel>();
            UserCountReportSearchParam searchParam = new UserCountReportSearchParam();
            searchParam.Account = param.Account;
            searchParam.BeginDate = param.BeginDate;
            searchParam.DepartmentId = param.DepartmentId;
            searchParam.EndDate = param.EndDate;
            searchParam.Name = param.Name;
            // Paging starts at 1 and advances after every call regardless of how many rows came
            // back.
            searchParam.PageIndex = 1;
            searchParam.PageSize = 1000;
            // totalCount starts at 1 only to enter the loop; afterwards it holds rows still to
            // fetch, TotalCount minus rows received so far.
            int totalCount = 1;
            double count = 0;
            while (totalCount > 0)
            {
                var data = Get<PageDataModel<UserReportModel>>(ConfigUtils.GetBusinessUrl("GetUserReportDatas"), searchParam);
                if (data == null)
                {
                    totalCount = 0;
                }
                searchParam.PageIndex++;
                count += data.Data.Count;
                // Example: TotalCount 2500 gives pages of 1000, 1000 and 500; remaining goes 1500,
                // 500, 0 and the loop stops. A first reply with TotalCount 0 also ends the loop
                // after one call.
                totalCount = (int)(data.TotalCount - count);
                returnData.AddRange(data.Data);
                if (data.TotalCount > 0)
                {
                    // count is a double so the ratio is not integer-divided; Math.Ceiling rounds
                    // up, so the same example reports 40, 80 and 100 percent.
                    FileSchedule[param.UserId] = (int)Math.Ceiling(count / data.TotalCount * 100);
                }
            }
            return returnData;
        }

        /// <summary>
        /// 创建用户文档列表文件
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>结果</returns>
        public int BeginCreateUserDocFile(VMUserReportSearchParam param)
        {
            // Same start-up handshake as the report export; here the worker itself catches
            // exceptions, since CreateUserDocFile has no try block.
            if (FileSchedule.ContainsKey(SessionUtils.UserInfo.Id))
            {
                FileSchedule.Remove(SessionUtils.UserInfo.Id);
            }
            param.UserId = SessionUtils.UserInfo.Id;
            FileSchedule.Add(param.UserId, 0);
            using (ManualResetEvent manu = new ManualResetEvent(false))
            {
                // After setting the event, the callback casts the state and runs the document
                // export on the pool thread.
                ThreadPool.QueueUserWorkItem(new WaitCallback((state) =>
                {
                    manu.Set();
                    VMUserReportSearchParam vparam = state as VMUserReportSearchParam;
                    // A failure removes the progress entry so the poll sees -1, and is logged;
                    // FilePaths is left as it was.
                    try
                    {
                        CreateUserDocFile(vparam);
                    }
                    catch (Exception ex)
                    {
                        FileSchedule.Remove(vparam.UserId);
                        LogUtils.Error("创建用户文档导出文件", ex, true);
                    }
                }), param);
                manu.WaitOne();
            }
            return 0;
        }

        /// <summary>
        /// 创建用户文档列表文件
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>文件保存路径</returns>
        public string CreateUserDocFile(VMUserReportSearchParam param)
        {
            // The document-list export uses the fixed document header; the folder is created on
            // first use.
            var directory = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Download");
            if (!System.IO.Directory.Exists(directory))
            {
                System.IO.Directory.CreateDirectory(directory);
            }
            // Fetching document rows moves progress up to 100, and 99 is set while the workbook is
            // written.
            var oList = GetUserDocumentData(param);
            FileSchedule[param.UserId] = 99;
            // CreateDocumentExcelFile gets the fixed 17-column header and the raw document rows,
            // with the user id to tell users' files apart.
            string filePath = ExcelHelper.CreateDocumentExcelFile(CreateDocumentExcelHeard(), oList, param.UserId);
            if (!FilePaths.ContainsKey(param.UserId))
            {
                FilePaths.Add(param.UserId, filePath);
            }
            else
            {
                FilePaths[param.UserId] = filePath;
            }
            FileSchedule.Remove(param.UserId);
            return filePath;
        }

        /// <summary>
        /// 获取用户文档报表导出数据
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>用户文档报表数据集</returns>
        private List<DocumentModel> GetUserDocumentData(VMUserReportSearchParam param)
        {
            // Pages through the user document list 1000 rows per call with the same
            // remaining-count loop as the report fetch.
            List<DocumentModel> returnData = new List<DocumentModel>();
            UserCountReportSearchParam searchParam = new UserCountReportSearchParam();
            // Errors are logged with their message and rethrown, so the worker's catch in
            // BeginCreateUserDocFile still removes the progress entry.
            try
            {
                searchParam.Account = param.Account;
                searchParam.BeginDate = param.BeginDate;
                searchParam.DepartmentId = param.DepartmentId;
                searchParam.EndDate = param.EndDate;
                searchParam.Name = param.Name;
                searchParam.PageIndex = 1;
                searchParam.PageSize = 1000;
                int totalCount = 1;
                double count = 0;
                while (totalCount > 0)
                {
                    var data = Get<PageDataModel<DocumentModel>>(ConfigUtils.GetBusinessUrl("GetUserDocumentPageData"), searchParam);
                    searchParam.PageIndex++;
                    count += data.Data.Count;
                    totalCount = (int)(data.TotalCount - count);
                    returnData.AddRange(data.Data);
                    if (data.TotalCount > 0)
                    {
                        FileSchedule[param.UserId] = (int)Math.Ceiling(count / data.TotalCount * 100);
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【GetUserDocumentData】异常信息：" + ex.Message, true);
                // The bare throw keeps the original stack trace for the outer handler.
                throw;
            }
            return returnData;
        }

        #endregion

        #region 部门报表

        /// <summary>
        /// 生成部门报表导出文件
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>结果</returns>
        public int CreateDepartmentReportDownloadFile(VMDepartReportSearchParam param)
        {
            // Same handshake as the user export: reset the user's progress entry, stamp the
            // session id, queue the worker and wait only until it starts.
            if (FileSchedule.ContainsKey(SessionUtils.UserInfo.Id))
            {
                FileSchedule.Remove(SessionUtils.UserInfo.Id);
            }
            param.UserId = SessionUtils.UserInfo.Id;
            FileSchedule.Add(param.UserId, 0);
            using (ManualResetEvent manu = new ManualResetEvent(false))
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback((o) =>
                {
                    manu.Set();
                    BeginCreateDepartmentReportDownloadFile(o);
                }), param);
                manu.WaitOne();
            }
            return 0;
        }

        /// <summary>
        /// 生成部门文件
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>结果</returns>
        private string CreateDepartmentReportFile(VMDepartReportSearchParam param)
        {
            try
            {
                // Debug lines mark each stage of the department export so a stalled export can be
                // traced in the log.
                LogUtils.Debug("导出部门报表文件开始", true);
                var directory = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DownLoad");
                if (!System.IO.Directory.Exists(directory))
                {
                    System.IO.Directory.CreateDirectory(directory);
                }
                // The flat department list is fetched first; the tree is built from it afterwards
                // by ParentId.
                var departData = GetDepartmentDownloadData(param);
                ExcelHeards excelHeards;
                // IncludeUser chooses the AccountReport header (titled 印量统计报表, first column 名称)
                // over the department header; the file is still written with
                // ReportType.DepartmentReport in both cases.
                if (param.IncludeUser)
                {
                    excelHeards = CreateReportHeardsData(ReportType.AccountReport, param.BeginDate, param.EndDate);
                }
                else
                {
                    excelHeards = CreateReportHeardsData(ReportType.DepartmentReport, param.BeginDate, param.EndDate);
                }
                // Fetching covers 0 to 50 percent and 55 marks the start of building rows; when
                // IncludeUser is set, each per-department user fetch overwrites this with its own
                // 0 to 100 percentage.
                FileSchedule[param.UserId] = 55;
                var excelData = CreateDepartmentExcelData(departData, null, param);
                // The totals row is computed from the flat list, separately from the tree rows.
                var lastRow = CreateDepartmentTotalExcelData(departData, param);
                // The header, nested rows and totals go to ExcelHelper together; the user id keeps
                // the file apart from other users' exports.
                string filePath = ExcelHelper.CreateExcelFile(excelHeards, excelData, lastRow, param.UserId, ReportType.DepartmentReport);
                if (!FilePaths.ContainsKey(param.UserId))
                {
                    FilePaths.Add(param.UserId, filePath);
                }
                else
                {
                    FilePaths[param.UserId] = filePath;
                }
                LogUtils.Debug("报表路径替换", true);
                FileSchedule.Remove(param.UserId);
                LogUtils.Debug("报表进度移除", true);
                LogUtils.Debug("导出部门报表文件结束", true);
                return filePath;
            }
            catch (Exception ex)
            {
                // Progress is removed before logging so a poll stops waiting even if logging
                // itself is slow; an empty path is returned.
                FileSchedule.Remove(param.UserId);
                LogUtils.Error("创建部门导出报表", ex, true);
            }
            return string.Empty;
        }

        /// <summary>
        /// 创建部门报表文件
        /// </summary>
        /// <param name="state">参数</param>
        private void BeginCreateDepartmentReportDownloadFile(object state)
        {
            LogUtils.Debug("生成报表开始", true);
            // The as cast gives null for any other state type; callers here always queue a
            // VMDepartReportSearchParam.
            VMDepartReportSearchParam param = state as VMDepartReportSearchParam;
            CreateDepartmentReportFile(param);
        }

        /// <summary>
        /// 获取部门报表导出数据
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>部门报表数据集</returns>
        private List<DepartReportModel> GetDepartmentDownloadData(VMDepartReportSearchParam param)
        {
            // Fetches every department row for the window, 1000 per page, into a flat list that
            // still carries each ParentId.
            LogUtils.Debug("开始查询数据", true);
            List<DepartReportModel> returnData = new List<DepartReportModel>();
            DepartmentReportSearchParam searchParam = new DepartmentReportSearchParam();
            searchParam.BeginDate = param.BeginDate;
            searchParam.DepartmentId = param.DepartmentId;
            searchParam.EndDate = param.EndDate;
            searchParam.PageIndex = 1;
            searchParam.PageSize = 1000;
            int totalCount = 1;
            double count = 0;
            while (totalCount > 0)
            {
                var data = Get<PageDataModel<DepartReportModel>>(ConfigUtils.GetBusinessUrl("GetDepartmentReportDatas"), searchParam);
                if (data == null)
                {
                    totalCount = 0;
                }
                searchParam.PageIndex++;
                count += data.Data.Count;
                totalCount = (int)(data.TotalCount - count);
                returnData.AddRange(data.Data);
                if (data.TotalCount > 0)
                {
                    // The ratio is halved so fetching fills only 0 to 50 percent. Example:
                    // TotalCount 3000 gives 1000 / 3000 / 2 * 100 = 16.7, rounded up to 17, then
                    // 34 and 50.
                    FileSchedule[param.UserId] = (int)Math.Ceiling(count / data.TotalCount / 2 * 100);
                }
            }
            LogUtils.Debug("查询数据结束", true);
            return returnData;
        }

        /// <summary>
        /// 获取部门报表导出数据
        /// </summary>
        /// <param name="list">部门报表数据集</param>
        /// <param name="parent">部门父级数据</param>
        /// <param name="param">查询参数</param>
        /// <returns>部门报表数据</returns>
        private List<ExcelData> CreateDepartmentExcelData(List<DepartReportModel> list, DepartReportModel parent, VMDepartReportSearchParam param)
        {
            // Builds the department tree recursively: each call selects the rows for one level and
            // recurses into each row's children, so recursion depth equals tree depth.
            List<ExcelData> returnData = new List<ExcelData>();
            IEnumerable<DepartReportModel> tempData;
            // A null parent marks the top-level call from CreateDepartmentReportFile.
            if (parent == null)
            {
                // With a DepartmentId the tree starts at that single department; without one it
                // starts at all departments having no parent.
                if (param.DepartmentId.HasValue)
                {
                    tempData = list.Where(d => d.Id == param.DepartmentId.Value);
                }
                else
                {
                    // Rows with a null ParentId are treated as roots.
                    tempData = list.Where(d => !d.ParentId.HasValue);
                }
            }
            else
            {
                // Below the top level, children are the rows whose ParentId equals the current
                // department's Id.
                tempData = list.Where(d => d.ParentId == parent.Id);
            }
            if (tempData.Count() > 0)
            {
                foreach (var item in tempData)
                {
                    ExcelData department = new ExcelData();
                    department.Name = item.DepartmentName;
                    department.Type = "部门";
                    department.CountData = CreateCountData(item);
                    department.ChildData = new List<ExcelData>();
                    // With IncludeUser, a department's user rows are added before its
                    // sub-departments, so each department lists its own users first.
                    if (param.IncludeUser)
                    {
                        // Each department triggers its own paged user query, so the number of
                        // service calls grows with the number of departments.
                        var users = GetDepartmentUserData(param, item.Id);
                        foreach (var user in users)
                        {
                            var cUser = new ExcelData()
                            {
                                Name = string.Format("{0}({1})", user.Name, user.Account),
                                Type = "用户",
                                CountData = CreateCountData(user)
                            };
                            department.ChildData.Add(cUser);
                        }
                    }
                    // The recursive call returns an empty list for a department without children,
                    // and nothing is appended then.
                    var temp = CreateDepartmentExcelData(list, item, param);
                    if (temp.Count > 0)
                    {
                        department.ChildData.AddRange(temp);
                    }
                    returnData.Add(department);
                }
            }
            return returnData;
        }

        /// <summary>
        /// 创建总计Excel数据集
        /// </summary>
        /// <param name="list">数据集</param>
        /// <param name="param">查询参数</param>
        /// <returns>合计行数据</returns>
        private ExcelData CreateDepartmentTotalExcelData(List<DepartReportModel> list, VMDepartReportSearchParam param)
        {
            // Sums only rows whose ParentId equals the requested DepartmentId: with none, the root
            // departments (two null ints compare equal); with an id, that department's direct
            // children, not the department itself.
            ExcelData totalData = new ExcelData();
            totalData.Name = "合计";
            totalData.Type = string.Empty;
            ReportModel totalCount = new ReportModel();
            foreach (var item in list)
            {
                // The nullable comparison is false whenever exactly one side is null.
                if (item.ParentId == param.DepartmentId)
                {
                    AddTotalCount(ref totalCount, item);
                }
            }
            totalData.CountData = CreateCountData(totalCount);
            return totalData;
        }

        /// <summary>
        /// 获取部门下的用户数据
        /// </summary>
        /// <param name="param">参数</param>
        /// <param name="departmentId">部门id</param>
        /// <returns>用户数据集</returns>
        private List<UserReportModel> GetDepartmentUserData(VMDepartReportSearchParam param, int departmentId)
        {
            // Fetches the users of one department for the export window, ten per page, looping
            // until every user row has arrived.
            List<UserReportModel> returnData = new List<UserReportModel>();
            UserCountReportSearchParam searchParam = new UserCountReportSearchParam();
            searchParam.BeginDate = param.BeginDate;
            searchParam.EndDate = param.EndDate;
            searchParam.PageIndex = 1;
            searchParam.PageSize = 10;
            // IsIncludeDown is false and DepartmentId is the single department being drawn, so
            // each department's user rows come from its own query.
            searchParam.IsIncludeDown = false;
            searchParam.DepartmentId = departmentId;
            int totalCount = 1;
            double count = 0;
            while (totalCount > 0)
            {
                var data = Get<PageDataModel<UserReportModel>>(ConfigUtils.GetBusinessUrl("GetUserReportDatas"), searchParam);
                searchParam.PageIndex++;
                count += data.Data.Count;
                totalCount = (int)(data.TotalCount - count);
                returnData.AddRange(data.Data);
                if (data.TotalCount > 0)
                {
                    // This writes a 0 to 100 percentage for the current department's users alone,
                    // replacing the value the department export set before.
                    FileSchedule[param.UserId] = (int)Math.Ceiling(count / data.TotalCount * 100);
                }
            }
            return returnData;
        }

        /// <summary>
        /// 创建部门文档文件
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>结果</returns>
        public int BeginCreateDepartDocFile(VMDepartReportSearchParam param)
        {
            // Same handshake as the other document exports, with the worker catching failures,
            // removing progress and logging.
            if (FileSchedule.ContainsKey(SessionUtils.UserInfo.Id))
            {
                FileSchedule.Remove(SessionUtils.UserInfo.Id);
            }
            param.UserId = SessionUtils.UserInfo.Id;
            FileSchedule.Add(param.UserId, 0);
            using (ManualResetEvent manu = new ManualResetEvent(false))
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback((state) =>
                {
                    manu.Set();
                    VMDepartReportSearchParam vparam = state as VMDepartReportSearchParam;
                    try
                    {
                        CreateDepartDocFile(vparam);
                    }
                    catch (Exception ex)
                    {
                        FileSchedule.Remove(vparam.UserId);
                        LogUtils.Error("创建部门文档导出文件", ex, true);
                    }
                }), param);
                manu.WaitOne();
            }
            return 0;
        }

        /// <summary>
        /// 创建部门文档文件
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>文件保存路径</returns>
        private string CreateDepartDocFile(VMDepartReportSearchParam param)
        {
            // The department document list uses the shared 17-column document header.
            var directory = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Download");
            if (!System.IO.Directory.Exists(directory))
            {
                System.IO.Directory.CreateDirectory(directory);
            }
            // The fetch fills progress to 100, then 99 while the file is written; removing the
            // entry below signals completion.
            var oList = GetDepartDocumentData(param);
            FileSchedule[param.UserId] = 99;
            string filePath = ExcelHelper.CreateDocumentExcelFile(CreateDocumentExcelHeard(), oList, param.UserId);
            if (!FilePaths.ContainsKey(param.UserId))
            {
                FilePaths.Add(param.UserId, filePath);
            }
            else
            {
                FilePaths[param.UserId] = filePath;
            }
            FileSchedule.Remove(param.UserId);
            return filePath;
        }

        /// <summary>
        /// 获取部门文档报表导出数据
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>部门文档报表数据集</returns>
        private List<DocumentModel> GetDepartDocumentData(VMDepartReportSearchParam param)
        {
            // Pages through the department document list 1000 rows per call; the loop stops when
            // rows received reach TotalCount.
            List<DocumentModel> returnData = new List<DocumentModel>();
            DepartmentReportSearchParam searchParam = new DepartmentReportSearchParam();
            searchParam.BeginDate = param.BeginDate;
            searchParam.DepartmentId = param.DepartmentId;
            searchParam.EndDate = param.EndDate;
            searchParam.PageIndex = 1;
            searchParam.PageSize = 1000;
            int totalCount = 1;
            double count = 0;
            while (totalCount > 0)
            {
                // DepartmentId is passed as given, so a null id leaves the department filter unset
                // on the search model.
                var data = Get<PageDataModel<DocumentModel>>(ConfigUtils.GetBusinessUrl("GetDepartmentDocumentPageData"), searchParam);
                searchParam.PageIndex++;
                count += data.Data.Count;
                totalCount = (int)(data.TotalCount - count);
                returnData.AddRange(data.Data);
                if (data.TotalCount > 0)
                {
                    FileSchedule[param.UserId] = (int)Math.Ceiling(count / data.TotalCount * 100);
                }
            }
            return returnData;
        }

        #endregion

        #region 打印机报表

        /// <summary>
        /// 生成打印机报表导出文件
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>结果</returns>
        public int CreatePrinterReportDownloadFile(VMPrinterReportSearchParam param)
        {
            // Same handshake as the user and department exports, keyed by the session user id.
            if (FileSchedule.ContainsKey(SessionUtils.UserInfo.Id))
            {
                FileSchedule.Remove(SessionUtils.UserInfo.Id);
            }
            param.UserId = SessionUtils.UserInfo.Id;
            FileSchedule.Add(param.UserId, 0);
            using (ManualResetEvent manu = new ManualResetEvent(false))
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback((o) =>
                {
                    manu.Set();
                    BeginCreatePrinterReportDownloadFile(o);
                }), param);
                manu.WaitOne();
            }
            return 0;
        }

        /// <summary>
        /// 生成打印机文件
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>结果</returns>
        private string CreatePrinterReportFile(VMPrinterReportSearchParam param)
        {
            try
            {
                // The printer export writes into the same DownLoad folder as the other report
                // exports.
                var directory = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DownLoad");
                if (!System.IO.Directory.Exists(directory))
                {
                    System.IO.Directory.CreateDirectory(directory);
                }
                // The header is built before fetching here, with the requested dates shown in the
                // second title line.
                var excelHeards = CreateDeviceHeardsData(ReportType.PrinterReport, param.BeginDate, param.EndDate);
                var oList = GetPrinterDownloadData(param);
                // After the fetch reaches 100, progress drops to 99 until the workbook is written.
                FileSchedule[param.UserId] = 99;
                ExcelData lastRow = null;
                var excelData = CreatePrinterReportExcelData(oList, out lastRow);
                string filePath = ExcelHelper.CreateExcelFile(excelHeards, excelData, lastRow, param.UserId, ReportType.PrinterReport);
                if (!FilePaths.ContainsKey(param.UserId))
                {
                    FilePaths.Add(param.UserId, filePath);
                }
                else
                {
                    FilePaths[param.UserId] = filePath;
                }
                FileSchedule.Remove(param.UserId);
                return filePath;
            }
            catch (Exception ex)
            {
                FileSchedule.Remove(param.UserId);
                LogUtils.Debug("创建打印机导出报表", ex, true);
            }
            return string.Empty;
        }

        /// <summary>
        /// 创建文件
        /// </summary>
        /// <param name="state">参数</param>
        private void BeginCreatePrinterReportDownloadFile(object state)
        {
            VMPrinterReportSearchParam param = state as VMPrinterReportSearchParam;
            CreatePrinterReportFile(param);
        }

        /// <summary>
        /// 获取打印机报表导出数据
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>打印机报表数据集</returns>
        private List<DeviceReportModel> GetPrinterDownloadData(VMPrinterReportSearchParam param)
        {
            // Collects every matching device row, 1000 per page, with the same remaining-count
            // loop used for users.
            List<DeviceReportModel> returnData = new List<DeviceReportModel>();
            PrinterCountReportSearchParam searchParam = new PrinterCountReportSearchParam();
            searchParam.BeginDate = param.BeginDate;
            searchParam.Ip = param.Ip;
            searchParam.PrinterName = param.Name;
            searchParam.PrinterBrand = param.PrinterBrand;
            searchParam.EndDate = param.EndDate;
            searchParam.PageIndex = 1;
            searchParam.PageSize = 1000;
            int totalCount = 1;
            double count = 0;
            while (totalCount > 0)
            {
                // Each call advances PageIndex; the loop ends when the rows received reach the
                // reported TotalCount.
                var data = Get<PageDataModel<DeviceReportModel>>(ConfigUtils.GetBusinessUrl("GetPrinterReportDatas"), searchParam);
                if (data == null)
                {
                    totalCount = 0;
                }
                searchParam.PageIndex++;
                count += data.Data.Count;
                totalCount = (int)(data.TotalCount - count);
                returnData.AddRange(data.Data);
                if (data.TotalCount > 0)
                {
                    FileSchedule[param.UserId] = (int)Math.Ceiling(count / data.TotalCount * 100);
                }
            }
            return returnData;
        }

        /// <summary>
        /// 创建打印机报表导出数据
        /// </summary>
        /// <param name="data">打印机报表数据集</param>
        /// <param name="lastRow">最后一行数据</param>
        /// <returns>打印机报表数据集</returns>
        private List<ExcelData> CreatePrinterReportExcelData(List<DeviceReportModel> data, out ExcelData lastRow)
        {
            // Builds one row per printer plus a totals row whose Type is 打印机 and whose IP, brand
            // and service cells are empty.
            List<ExcelData> returnData = new List<ExcelData>();
            lastRow = new ExcelData();
            lastRow.Name = "合计";
            // The totals row shares the row type of the printer rows, with 合计 in the name cell.
            lastRow.Type = "打印机";
            lastRow.IP = string.Empty;
            lastRow.PrinterBrand = string.Empty;
            lastRow.ServiceName = string.Empty;
            DeviceReportModel total = new DeviceReportModel();
            foreach (var item in data)
            {
                ExcelData temp = new ExcelData();
                temp.Name = item.PrinterName;
                temp.Type = "打印机";
                temp.IP = item.IP;
                // The stored brand number is cast to the PrinterBrand enum and shown as its zh
                // display text.
                temp.PrinterBrand = ((PrinterBrand)item.PrinterBrand).GetText("zh");
                temp.ServiceName = item.ServiceName;
                temp.CountData = CreateCountData(item);
                // Totals use a fresh DeviceReportModel, so every counter starts at its default
                // before summing.
                AddTotalCount(ref total, item);
                returnData.Add(temp);
            }
            lastRow.CountData = CreateCountData(total);
            return returnData;
        }

        /// <summary>
        /// 创建打印机文档文件
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>结果</returns>
        public int BeginCreatePrinterDocFile(VMPrinterReportSearchParam param)
        {
            // Same handshake as the other document exports; the worker removes progress and logs
            // on failure.
            if (FileSchedule.ContainsKey(SessionUtils.UserInfo.Id))
            {
                FileSchedule.Remove(SessionUtils.UserInfo.Id);
            }
            param.UserId = SessionUtils.UserInfo.Id;
            FileSchedule.Add(param.UserId, 0);
            using (ManualResetEvent manu = new ManualResetEvent(false))
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback((state) =>
                {
                    manu.Set();
                    VMPrinterReportSearchParam vparam = state as VMPrinterReportSearchParam;
                    try
                    {
                        CreatePrinterDocFile(vparam);
                    }
                    catch (Exception ex)
                    {
                        FileSchedule.Remove(vparam.UserId);
                        LogUtils.Error("创建打印机文档导出文件", ex, true);
                    }
                }), param);
                manu.WaitOne();
            }
            return 0;
        }

        /// <summary>
        /// 创建打印机文档文件
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>文件保存路径</returns>
        private string CreatePrinterDocFile(VMPrinterReportSearchParam param)
        {
            // The printer document list uses the shared document header and the Download folder.
            var directory = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Download");
            if (!System.IO.Directory.Exists(directory))
            {
                System.IO.Directory.CreateDirectory(directory);
            }
            var oList = GetPrinterDocumentData(param);
            FileSchedule[param.UserId] = 99;
            string filePath = ExcelHelper.CreateDocumentExcelFile(CreateDocumentExcelHeard(), oList, param.UserId);
            if (!FilePaths.ContainsKey(param.UserId))
            {
                FilePaths.Add(param.UserId, filePath);
            }
            else
            {
                FilePaths[param.UserId] = filePath;
            }
            FileSchedule.Remove(param.UserId);
            return filePath;
        }

        /// <summary>
        /// 获取打印机文档报表导出数据
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns>打印机文档报表数据集</returns>
        private List<DocumentModel> GetPrinterDocumentData(VMPrinterReportSearchParam param)
        {
            // Pages through the printer document list 1000 rows per call, filtered by IP, name and
            // brand.
            List<DocumentModel> returnData = new List<DocumentModel>();
            PrinterCountReportSearchParam searchParam = new PrinterCountReportSearchParam();
            searchParam.BeginDate = param.BeginDate;
            searchParam.Ip = param.Ip;
            searchParam.PrinterName = param.Name;
            searchParam.PrinterBrand = param.PrinterBrand;
            searchParam.EndDate = param.EndDate;
            searchParam.PageIndex = 1;
            searchParam.PageSize = 1000;
            int totalCount = 1;
            double count = 0;
            while (totalCount > 0)
            {
                var data = Get<PageDataModel<DocumentModel>>(ConfigUtils.GetBusinessUrl("GetPrinterDocumentPageData"), searchParam);
                searchParam.PageIndex++;
                count += data.Data.Count;
                totalCount = (int)(data.TotalCount - count);
                returnData.AddRange(data.Data);
                if (data.TotalCount > 0)
                {
                    FileSchedule[param.UserId] = (int)Math.Ceiling(count / data.TotalCount * 100);
                }
            }
            return returnData;
        }

        #endregion

        #region 创建Excel处理

        /// <summary>
        /// 创建文档文档列表的Excel表头
        /// </summary>
        /// <returns>创建文档列表文档的Excel表头</returns>
        private ExcelHeards CreateDocumentExcelHeard()
        {
            // The document list header is one title and 17 single-row columns; each cell of a
            // document row must follow this order.
            var heards = new ExcelHeards();
            heards.Titles = new List<string>();
            heards.Titles.Add("作业记录");
            heards.Heards = new List<HeardTitle>();
            heards.Heards.Add(new HeardTitle() { HeardText = "文档编号", RowSpan = 1, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "文档名称", RowSpan = 1, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "文档状态", RowSpan = 1, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "作业类型", RowSpan = 1, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "部门名称", RowSpan = 1, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "账号", RowSpan = 1, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "姓名", RowSpan = 1, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "打印机名称", RowSpan = 1, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "提交时间", RowSpan = 1, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "输出时间", RowSpan = 1, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "颜色", RowSpan = 1, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "单双面", RowSpan = 1, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "规格", RowSpan = 1, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "页数", RowSpan = 1, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "份数", RowSpan = 1, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "输出页数", RowSpan = 1, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "总费用", RowSpan = 1, TotalColumnNums = 1 });
            // TotalColumnNums is taken from the list length, so adding a header column keeps it in
            // step.
            heards.TotalColumnNums = heards.Heards.Count;
            return heards;
        }

        /// <summary>
        /// 创建打印机报表Excel表头
        /// </summary>
        /// <param name="type">报表类型</param>
        /// <param name="beginDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <returns>打印机报表Excel表头</returns>
        private ExcelHeards CreateDeviceHeardsData(ReportType type, string beginDate, string endDate)
        {
            // Builds a three-row header: colour and black groups, then paper size and side groups,
            // then print and copy leaves. RowSpan 3 lets the single columns span all three rows.
            LogUtils.Debug("绘制Excel开始", true);
            ExcelHeards heards = new ExcelHeards();
            heards.Titles = new List<string>();
            heards.Heards = new List<HeardTitle>();
            // The main title and the printer name column are added only for PrinterReport; for any
            // other type the header starts with the IP column and has only the date-range title.
            if (type == ReportType.PrinterReport)
            {
                heards.Titles.Add("设备报表");
                heards.TotalColumnNums = 12;
                heards.Heards.Add(new HeardTitle() { HeardText = "打印机名称", RowSpan = 3, TotalColumnNums = 1 });
            }
            heards.Titles.Add(string.Format("查询范围：{0}--{1}", beginDate, endDate));
            // IP, brand and service follow the name column, matching the cells set on each
            // ExcelData row.
            heards.Heards.Add(new HeardTitle() { HeardText = "打印机IP", RowSpan = 3, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "品牌类型", RowSpan = 3, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "打印服务", RowSpan = 3, TotalColumnNums = 1 });
            // Each colour group spans 12 leaf columns: six size or side groups of two (print,
            // copy). Colour and black give 24 leaves, the first 24 values of CreateCountData for
            // devices.
            HeardTitle head1 = new HeardTitle();
            head1.HeardText = "彩色";
            head1.RowSpan = 1;
            // 12 is the leaf count under this group, six children times two.
            head1.TotalColumnNums = 12;
            head1.ChildTitle = new List<HeardTitle>();
            head1.ChildTitle.AddRange(CreateChildHeardTitles());
            heards.Heards.Add(head1);
            HeardTitle head2 = new HeardTitle();
            head2.HeardText = "黑白";
            head2.RowSpan = 1;
            head2.TotalColumnNums = 12;
            head2.ChildTitle = new List<HeardTitle>();
            head2.ChildTitle.AddRange(CreateChildHeardTitles());
            heards.Heards.Add(head2);
            // The last three columns match the last three device values: total pages, scan total
            // and cost.
            heards.Heards.Add(new HeardTitle() { HeardText = "总页数（复印+打印）", RowSpan = 3, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "扫描总页数", RowSpan = 3, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "总费用", RowSpan = 3, TotalColumnNums = 1 });
            LogUtils.Debug("绘制Excel end", true);
            return heards;
        }

        /// <summary>
        /// 创建ExcelHeard的子表头
        /// </summary>
        /// <returns>Excel的子表头</returns>
        private List<HeardTitle> CreateChildHeardTitles()
        {
            // Six child groups (A3, A4, A5, 其他, 单面, 双面), each spanning two leaf columns, for 12
            // columns per colour.
            List<HeardTitle> childHeard = new List<HeardTitle>();

            // Each child group gets its own print and copy leaf pair from CreateChild2HeardTitles.
            HeardTitle childHead1 = new HeardTitle();
            childHead1.HeardText = "A3";
            childHead1.RowSpan = 1;
            childHead1.TotalColumnNums = 2;
            childHead1.ChildTitle = new List<HeardTitle>();
            childHead1.ChildTitle.AddRange(CreateChild2HeardTitles());
            childHeard.Add(childHead1);

            HeardTitle childHead2 = new HeardTitle();
            childHead2.HeardText = "A4";
            childHead2.RowSpan = 1;
            childHead2.TotalColumnNums = 2;
            childHead2.ChildTitle = new List<HeardTitle>();
            childHead2.ChildTitle.AddRange(CreateChild2HeardTitles());
            childHeard.Add(childHead2);

            HeardTitle childHead3 = new HeardTitle();
            childHead3.HeardText = "A5";
            childHead3.RowSpan = 1;
            childHead3.TotalColumnNums = 2;
            childHead3.ChildTitle = new List<HeardTitle>();
            childHead3.ChildTitle.AddRange(CreateChild2HeardTitles());
            childHeard.Add(childHead3);

            HeardTitle childHead4 = new HeardTitle();
            childHead4.HeardText = "其他";
            childHead4.RowSpan = 1;
            childHead4.TotalColumnNums = 2;
            childHead4.ChildTitle = new List<HeardTitle>();
            childHead4.ChildTitle.AddRange(CreateChild2HeardTitles());
            childHeard.Add(childHead4);

            HeardTitle childHead5 = new HeardTitle();
            childHead5.HeardText = "单面";
            childHead5.RowSpan = 1;
            childHead5.TotalColumnNums = 2;
            childHead5.ChildTitle = new List<HeardTitle>();
            childHead5.ChildTitle.AddRange(CreateChild2HeardTitles());
            childHeard.Add(childHead5);

            HeardTitle childHead6 = new HeardTitle();
            childHead6.HeardText = "双面";
            childHead6.RowSpan = 1;
            childHead6.TotalColumnNums = 2;
            childHead6.ChildTitle = new List<HeardTitle>();
            childHead6.ChildTitle.AddRange(CreateChild2HeardTitles());
            childHeard.Add(childHead6);
            return childHeard;
        }

        /// <summary>
        /// 创建ExcelHeard子表头的子表头
        /// </summary>
        /// <returns>Excel的子表头</returns>
        private List<HeardTitle> CreateChild2HeardTitles()
        {
            // A new list is created on each call, so each parent group owns separate leaf objects.
            return new List<HeardTitle>() {
                new HeardTitle(){  HeardText = "打印页数",RowSpan = 1,TotalColumnNums = 1},
                new HeardTitle(){  HeardText = "复印页数",RowSpan = 1,TotalColumnNums = 1}
            };
        }

        /// <summary>
        /// 创建报表Excel表头
        /// </summary>
        /// <param name="type">报表类型</param>
        /// <param name="beginDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <returns>报表Excel表头</returns>
        private ExcelHeards CreateReportHeardsData(ReportType type, string beginDate, string endDate)
        {
            // Builds a two-row header for user, department and account reports: name and type
            // columns, six leaves each for colour and black, then total and cost. 16 columns in
            // all for the user report.
            LogUtils.Debug("绘制Excel开始", true);
            ExcelHeards heards = new ExcelHeards();
            heards.Titles = new List<string>();
            heards.Heards = new List<HeardTitle>();
            // The switch sets the main title and the first column; any other type gets neither,
            // leaving the type column first.
            switch (type)
            {
                case ReportType.UserReport:
                    heards.Titles.Add("用户报表");
                    heards.TotalColumnNums = 16;
                    heards.Heards.Add(new HeardTitle() { HeardText = "用户", RowSpan = 2, TotalColumnNums = 1 });
                    break;
                case ReportType.DepartmentReport:
                    heards.Titles.Add("部门报表");
                    heards.TotalColumnNums = 17;
                    heards.Heards.Add(new HeardTitle() { HeardText = "部门", RowSpan = 2, TotalColumnNums = 1 });
                    break;
                case ReportType.AccountReport:
                    heards.Titles.Add("印量统计报表");
                    heards.TotalColumnNums = 17;
                    heards.Heards.Add(new HeardTitle() { HeardText = "名称", RowSpan = 2, TotalColumnNums = 1 });
                    break;
            }
            // The type column comes after the name column and is filled with 用户 or 部门 on each row.
            heards.Heards.Add(new HeardTitle() { HeardText = "类型", RowSpan = 2, TotalColumnNums = 1 });
            heards.Titles.Add(string.Format("查询范围：{0}--{1}", beginDate, endDate));
            // Each colour group spans six leaves, one per size or side, matching the first twelve
            // values from CreateCountData for ReportModel.
            HeardTitle head1 = new HeardTitle();
            head1.HeardText = "彩色";
            head1.RowSpan = 1;
            head1.TotalColumnNums = 6;
            head1.ChildTitle = new List<HeardTitle>();
            head1.ChildTitle.AddRange(CreateReportChildHeardTitles());
            heards.Heards.Add(head1);
            HeardTitle head2 = new HeardTitle();
            head2.HeardText = "黑白";
            head2.RowSpan = 1;
            head2.TotalColumnNums = 6;
            head2.ChildTitle = new List<HeardTitle>();
            head2.ChildTitle.AddRange(CreateReportChildHeardTitles());
            heards.Heards.Add(head2);
            // The last two columns hold the total and the cost, the thirteenth and fourteenth
            // values of the row formatter.
            heards.Heards.Add(new HeardTitle() { HeardText = "合计", RowSpan = 2, TotalColumnNums = 1 });
            heards.Heards.Add(new HeardTitle() { HeardText = "总费用", RowSpan = 2, TotalColumnNums = 1 });
            LogUtils.Debug("绘制Excel end", true);
            return heards;
        }

        /// <summary>
        /// 创建ExcelHeard的子表头
        /// </summary>
        /// <returns>Excel的子表头</returns>
        private List<HeardTitle> CreateReportChildHeardTitles()
        {
            // One leaf per size or side, in the same order the row formatter writes its values.
            return new List<HeardTitle>() {
                new HeardTitle(){  HeardText = "A3",RowSpan = 1,TotalColumnNums = 1},
                new HeardTitle(){  HeardText = "A4",RowSpan = 1,TotalColumnNums = 1},
                new HeardTitle(){  HeardText = "A5",RowSpan = 1,TotalColumnNums = 1},
                new HeardTitle(){  HeardText = "其他",RowSpan = 1,TotalColumnNums = 1},
                new HeardTitle(){  HeardText = "单面",RowSpan = 1,TotalColumnNums = 1},
                new HeardTitle(){  HeardText = "双面",RowSpan = 1,TotalColumnNums = 1}
            };
        }

        /// <summary>
        /// 获取当前用户设备报表输出数据
        /// </summary>
        /// <param name="model">报表数据集</param>
        /// <returns>结果</returns>
        private List<string> CreateCountData(DeviceReportModel model)
        {
            // Produces 27 cells in header order: 24 print and copy counters, then total pages,
            // scans and cost. A zero or negative value becomes an empty cell, and cost is divided
            // by 100, so a stored 1500 shows as 15.
            return new List<string>(){
                model.A3ColorPrint > 0 ? model.A3ColorPrint.ToString() : string.Empty ,
                model.A3ColorCopy > 0 ? model.A3ColorCopy.ToString() : string.Empty ,
                model.A4ColorPrint > 0 ? model.A4ColorPrint.ToString() : string.Empty,
                model.A4ColorCopy > 0 ? model.A4ColorCopy.ToString() : string.Empty ,
                model.A5ColorPrint > 0 ? model.A5ColorPrint.ToString() : string.Empty ,
                model.A5ColorCopy > 0 ? model.A5ColorCopy.ToString() : string.Empty,
                model.OtherColorPrint > 0 ? model.OtherColorPrint.ToString() : string.Empty,
                model.OtherColorCopy > 0 ? model.OtherColorCopy.ToString() : string.Empty,
                model.SimpleColorPrint > 0 ? model.SimpleColorPrint.ToString() : string.Empty,
                model.SimpleColorCopy > 0 ? model.SimpleColorCopy.ToString() : string.Empty,
                model.DuplexColorPrint > 0 ? model.DuplexColorPrint.ToString() : string.Empty,
                model.DuplexColorCopy > 0 ? model.DuplexColorCopy.ToString() : string.Empty,
                model.A3BlackPrint > 0 ? model.A3BlackPrint.ToString() : string.Empty,
                model.A3BlackCopy > 0 ? model.A3BlackCopy.ToString() : string.Empty ,
                model.A4BlackPrint > 0 ? model.A4BlackPrint.ToString() : string.Empty ,
                model.A4BlackCopy > 0 ? model.A4BlackCopy.ToString() : string.Empty ,
                model.A5BlackPrint > 0 ? model.A5BlackPrint.ToString() : string.Empty,
                model.A5BlackCopy > 0 ? model.A5BlackCopy.ToString() : string.Empty,
                model.OtherBlackPrint > 0 ? model.OtherBlackPrint.ToString() : string.Empty,
                model.OtherBlackCopy > 0 ? model.OtherBlackCopy.ToString() : string.Empty,
                model.SimpleBlackPrint > 0 ? model.SimpleBlackPrint.ToString() : string.Empty,
                model.SimpleBlackCopy > 0 ? model.SimpleBlackCopy.ToString() : string.Empty,
                model.DuplexBlackPrint > 0 ? model.DuplexBlackPrint.ToString() : string.Empty,
                model.DuplexBlackCopy > 0 ? model.DuplexBlackCopy.ToString() : string.Empty,
                model.TotalCount > 0 ? model.TotalCount.ToString() : string.Empty ,
                model.TotalScan > 0 ? model.TotalScan.ToString() : string.Empty,
                model.OutputTotalCost > 0 ? (model.OutputTotalCost / 100).ToString() : string.Empty};
        }

        /// <summary>
        /// 添加合计信息
        /// </summary>
        /// <param name="totalCount">合计</param>
        /// <param name="model">设备数据</param>
        private void AddTotalCount(ref DeviceReportModel totalCount, DeviceReportModel model)
        {
            // Adds every counter of one device into the running totals, the same set the row
            // formatter reads, so the totals row lines up with the device rows.
            totalCount.A3ColorPrint += model.A3ColorPrint;
            totalCount.A3ColorCopy += model.A3ColorCopy;
            totalCount.A4ColorPrint += model.A4ColorPrint;
            totalCount.A4ColorCopy += model.A4ColorCopy;
            totalCount.A5ColorPrint += model.A5ColorPrint;
            totalCount.A5ColorCopy += model.A5ColorCopy;
            totalCount.OtherColorPrint += model.OtherColorPrint;
            totalCount.OtherColorCopy += model.OtherColorCopy;
            totalCount.SimpleColorPrint += model.SimpleColorPrint;
            totalCount.SimpleColorCopy += model.SimpleColorCopy;
            totalCount.DuplexColorPrint += model.DuplexColorPrint;
            totalCount.DuplexColorCopy += model.DuplexColorCopy;
            totalCount.A3BlackPrint += model.A3BlackPrint;
            totalCount.A3BlackCopy += model.A3BlackCopy;
            totalCount.A4BlackPrint += model.A4BlackPrint;
            totalCount.A4BlackCopy += model.A4BlackCopy;
            totalCount.A5BlackPrint += model.A5BlackPrint;
            totalCount.A5BlackCopy += model.A5BlackCopy;
            totalCount.OtherBlackPrint += model.OtherBlackPrint;
            totalCount.OtherBlackCopy += model.OtherBlackCopy;
            totalCount.SimpleBlackPrint += model.SimpleBlackPrint;
            totalCount.SimpleBlackCopy += model.SimpleBlackCopy;
            totalCount.DuplexBlackPrint += model.DuplexBlackPrint;
            totalCount.DuplexBlackCopy += model.DuplexBlackCopy;
            totalCount.TotalCount += model.TotalCount;
            totalCount.TotalScan += model.TotalScan;
            totalCount.OutputTotalCost += model.OutputTotalCost;
        }

        /// <summary>
        /// 获取当前用户报表输出数据
        /// </summary>
        /// <param name="model">报表数据集</param>
        /// <returns>结果</returns>
        private List<string> CreateCountData(ReportModel model)
        {
            // Produces 14 cells in header order: six colour, six black, total and cost. Zero or
            // negative values become empty cells, and cost is divided by 100 for display.
            return new List<string>(){
                model.A3Color > 0 ? model.A3Color.ToString() : string.Empty ,
                model.A4Color > 0 ? model.A4Color.ToString() : string.Empty,
                model.A5Color > 0 ? model.A5Color.ToString() : string.Empty,
                model.OtherColor > 0 ? model.OtherColor.ToString() : string.Empty,
                model.SimpleColor > 0 ? model.SimpleColor.ToString() : string.Empty,
                model.DuplexColor > 0 ? model.DuplexColor.ToString() : string.Empty,
                model.A3Black > 0 ? model.A3Black.ToString() : string.Empty,
                model.A4Black > 0 ? model.A4Black.ToString() : string.Empty,
                model.A5Black > 0 ? model.A5Black.ToString() : string.Empty,
                model.OtherBlack > 0 ? model.OtherBlack.ToString() : string.Empty,
                model.SimpleBlack > 0 ? model.SimpleBlack.ToString() : string.Empty,
                model.DuplexBlack > 0 ? model.DuplexBlack.ToString() : string.Empty,
                model.TotalCount > 0 ? model.TotalCount.ToString() : string.Empty ,
                model.OutputTotalCost > 0 ? (model.OutputTotalCost / 100).ToString() : string.Empty };
        }

        /// <summary>
        /// 添加合计信息
        /// </summary>
        /// <param name="totalCount">合计</param>
        /// <param name="model">用户数据</param>
        private void AddTotalCount(ref ReportModel totalCount, ReportModel model)
        {
            // Sums the same 14 fields the formatter reads, so totals rows line up column for
            // column with the detail rows.
            totalCount.A3Color += model.A3Color;
            totalCount.A4Color += model.A4Color;
            totalCount.A5Color += model.A5Color;
            totalCount.OtherColor += model.OtherColor;
            totalCount.SimpleColor += model.SimpleColor;
            totalCount.DuplexColor += model.DuplexColor;
            totalCount.A3Black += model.A3Black;
            totalCount.A4Black += model.A4Black;
            totalCount.A5Black += model.A5Black;
            totalCount.OtherBlack += model.OtherBlack;
            totalCount.SimpleBlack += model.SimpleBlack;
            totalCount.DuplexBlack += model.DuplexBlack;
            totalCount.TotalCount += model.TotalCount;
            totalCount.OutputTotalCost += model.OutputTotalCost;
        }

        #endregion

        #region 网络抄表报表

        /// <summary>
        /// 生成网络抄表文件
        /// </summary>
        /// <param name="model">用户设定</param>
        /// <returns>结果</returns>
        public string CreateNetReadReportFile(UserReportSetModel model)
        {
            // Builds the meter-reading workbook from the current readings; on any failure it logs
            // and returns an empty string, which makes the send methods skip mailing.
            try
            {
                var directory = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DownLoad");
                if (!System.IO.Directory.Exists(directory))
                {
                    System.IO.Directory.CreateDirectory(directory);
                }
                // The header depends only on the schedule's period type, which picks the title.
                var excelHeards = CreateNetReadExcelHeard(model);
                // Readings are fetched as they currently stand, with no date window or filter.
                var excelData = GetCurrentMeterReadingingData();
                // ExcelHelper writes the file and returns its path; no progress or path entry is
                // recorded for this report.
                return ExcelHelper.CreateNetReadExcelFile(excelHeards, excelData);
            }
            catch (Exception ex)
            {
                LogUtils.Debug("创建打印机导出报表", ex, true);
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取网络抄表数据
        /// </summary>
        /// <returns>结果</returns>
        private List<PrinterNetReadMonthDataModel> GetCurrentMeterReadingingData()
        {
            // The request carries no search parameters, so the service decides which readings are
            // current.
            return Get<List<PrinterNetReadMonthDataModel>>(ConfigUtils.GetBusinessUrl("GetCurrentMeterReadingingData"), null);
        }

        /// <summary>
        /// 网络抄表excel表头
        /// </summary>
        /// <param name="model">用户信息</param>
        /// <returns>结果</returns>
        private ExcelHeards CreateNetReadExcelHeard(UserReportSetModel model)
        {
            // Builds a two-row header of 12 columns: five single columns, three groups of black
            // and colour A4 counts, and the scan count.
            ExcelHeards heards = new ExcelHeards();
            heards.Titles = new List<string>();
            heards.Heards = new List<HeardTitle>();
            string title = string.Empty;
            // Month, Quarter and Week have titles; any other period type, Day included, leaves the
            // title empty.
            switch (model.PeriodType)
            {
                case (int)PeriodType.Month:
                    title = "网络抄表定期报表（月）";
                    break;
                case (int)PeriodType.Quarter:
                    title = "网络抄表定期报表（季）";
                    break;
                case (int)PeriodType.Week:
                    title = "网络抄表定期报表（周）";
                    break;
            }
            heards.Titles.Add(title);
            HeardTitle item = new HeardTitle();
            item.HeardText = "名称";
            item.TotalColumnNums = 1;
            item.RowSpan = 2;
            heards.Heards.Add(item);

            item = new HeardTitle();
            item.HeardText = "设备IP";
            item.TotalColumnNums = 1;
            item.RowSpan = 2;
            heards.Heards.Add(item);

            item = new HeardTitle();
            item.HeardText = "品牌";
            item.TotalColumnNums = 1;
            item.RowSpan = 2;
            heards.Heards.Add(item);

            item = new HeardTitle();
            item.HeardText = "上次抄表时间";
            item.TotalColumnNums = 1;
            item.RowSpan = 2;
            heards.Heards.Add(item);

            item = new HeardTitle();
            item.HeardText = "本次抄表时间";
            item.TotalColumnNums = 1;
            item.RowSpan = 2;
            heards.Heards.Add(item);

            // Each counter group spans two leaf columns, black then colour, and rows must supply
            // their values in that order.
            item = new HeardTitle();
            item.HeardText = "上次抄表数（打印+复印）";
            item.TotalColumnNums = 2;
            item.RowSpan = 2;
            item.ChildTitle = new List<HeardTitle>();
            item.ChildTitle.Add(new HeardTitle() { HeardText = "黑白(A4)", RowSpan = 1, TotalColumnNums = 1 });
            item.ChildTitle.Add(new HeardTitle() { HeardText = "彩色(A4)", RowSpan = 1, TotalColumnNums = 1 });
            heards.Heards.Add(item);

            item = new HeardTitle();
            item.HeardText = "本次抄表数（打印+复印）";
            item.TotalColumnNums = 2;
            item.RowSpan = 2;
            item.ChildTitle = new List<HeardTitle>();
            item.ChildTitle.Add(new HeardTitle() { HeardText = "黑白(A4)", RowSpan = 1, TotalColumnNums = 1 });
            item.ChildTitle.Add(new HeardTitle() { HeardText = "彩色(A4)", RowSpan = 1, TotalColumnNums = 1 });
            heards.Heards.Add(item);

            item = new HeardTitle();
            item.HeardText = "本次使用量（打印+复印）";
            item.TotalColumnNums = 2;
            item.RowSpan = 2;
            item.ChildTitle = new List<HeardTitle>();
            item.ChildTitle.Add(new HeardTitle() { HeardText = "黑白(A4)", RowSpan = 1, TotalColumnNums = 1 });
            item.ChildTitle.Add(new HeardTitle() { HeardText = "彩色(A4)", RowSpan = 1, TotalColumnNums = 1 });
            heards.Heards.Add(item);

            item = new HeardTitle();
            item.HeardText = "扫描量";
            item.TotalColumnNums = 1;
            item.RowSpan = 2;
            heards.Heards.Add(item);
            // 12 is the sum of the leaf columns: five singles, three groups of two and the scan
            // column.
            heards.TotalColumnNums = 12;
            return heards;
        }

        #endregion
    }
}
