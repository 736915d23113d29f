/*
 * Builds the business-layer results for the usage reports on users, departments and printers, and
 * stores users' custom report settings. Each report method copies a search parameter into a
 * data-layer parameter model. Where the report filters by date, it turns the begin and end date
 * strings into DateTime values. It then calls one of the UserReportDal, DepartmentReportDal or
 * PrinterReportDal singletons and copies each returned row into a DTO, field by field. Methods
 * that parse dates return null when either string fails, before any data-layer call. The custom
 * report setting writers also record an entry through OperationLogBll, and callers reach every
 * method through the shared Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DTO;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// Has no instance fields, so the one shared object carries no state between calls; each
    /// method's result depends only on its argument and on what the data-layer singletons return.
    /// </summary>
    public class ReportDataBll : BaseBll
    {
        /// <summary>
        /// The only instance, created when the type is initialized; because the constructor is
        /// private, callers must go through ReportDataBll.Instance.
        /// </summary>
        public static readonly ReportDataBll Instance = new ReportDataBll();
        /// <summary>
        /// Private so that no other code can create a second instance alongside Instance.
        /// </summary>
        private ReportDataBll()
        { }

        #region 用户统计报表

        /// <summary>
        /// 获取用户统计报表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PageDataModel<UserCountReportModel> GetUserCountReportPageData(UserCountReportSearchParam param)
        {
            // The filters, department id, sort settings and paging settings are copied unchanged;
            // the date fields are filled below, and only after each date parses.
            var dalParam = new UserCountReportSearchParamDalModel()
            {
                Account = param.Account,
                Name = param.Name,
                DepartmentId = param.DepartmentId,
                OrderBy = param.OrderBy,
                IsDesc = param.IsDesc,
                PageIndex = param.PageIndex,
                PageSize = param.PageSize
            };
            // One out variable serves both parses; each successful TryParse overwrites it before
            // the value is stored, so the order of the two checks matters only for which failure
            // is hit first.
            DateTime date;
            // DateTime.TryParse returns false for null or for text it cannot read as a date under
            // the current culture. In that case the method returns null instead of an empty page,
            // so callers must test for null before reading TotalCount or Data.
            if (DateTime.TryParse(param.BeginDate, out date))
                dalParam.BeginDate = date;
            else
                return null;
            // EndDate is parsed only after BeginDate succeeded, and either failure ends the method
            // before the data layer is queried. The range itself, such as an end before the begin,
            // is not checked here.
            if (DateTime.TryParse(param.EndDate, out date))
                dalParam.EndDate = date;
            else
                return null;
            // Paging and sorting by OrderBy and IsDesc are done in the data layer; this call
            // returns one page of rows and the total row count.
            var dalResult = UserReportDal.Instance.GetUserCountReportData(dalParam);
            // The paging metadata on the result is taken from the data-layer result rather than
            // from param, so the caller sees whatever PageIndex and PageSize the data layer
            // reports.
            PageDataModel<UserCountReportModel> result = new PageDataModel<UserCountReportModel>();
            result.TotalCount = dalResult.TotalCount;
            result.PageIndex = dalResult.PageIndex;
            result.PageSize = dalResult.PageSize;
            result.Data = new List<UserCountReportModel>();
            // Rows are added in the order the data layer returned them, which keeps its sort. An
            // empty page gives an empty Data list, and foreach needs dalResult.Data to be
            // non-null.
            foreach (var dalModel in dalResult.Data)
            {
                // Every count and the cost are copied one to one. No totals are recomputed here,
                // so CopyTotalCount and PrintTotalCount are exactly the values the data layer
                // produced.
                result.Data.Add(new UserCountReportModel()
                {
                    Account = dalModel.Account,
                    CopyBlackCount = dalModel.CopyBlackCount,
                    CopyColorCount = dalModel.CopyColorCount,
                    CopyDuplexCount = dalModel.CopyDuplexCount,
                    CopySimpleCount = dalModel.CopySimpleCount,
                    CopyTotalCount = dalModel.CopyTotalCount,
                    Department_Id = dalModel.Department_Id,
                    DepartmentName = dalModel.DepartmentName,
                    Id = dalModel.Id,
                    Name = dalModel.Name,
                    PrintBlackCount = dalModel.PrintBlackCount,
                    PrintColorCount = dalModel.PrintColorCount,
                    PrintDuplexCount = dalModel.PrintDuplexCount,
                    PrintSimpleCount = dalModel.PrintSimpleCount,
                    PrintTotalCount = dalModel.PrintTotalCount,
                    ScanTotalCount = dalModel.ScanTotalCount,
                    OutputTotalCost = dalModel.OutputTotalCost
                });
            }
            return result;
        }
        #endregion

        #region 用纸统计报表
        /// <summary>
        /// Returns print and copy counts keyed by PaperSize. The data-layer query is chosen by
        /// ReportType, and the method returns null when either date fails to parse.
        /// </summary>
        public List<PaperCountReportModel> GetPaperCountReportData(PaperReportSearchParam param)
        {
            // This parameter model is filled by assignment so that DepartmentId can be left at its
            // default when no usable department is given.
            var dalParam = new PaperReportSearchParamDalModel();
            // Id is passed through as given for every ReportType; which data-layer method reads it
            // is decided by the switch below.
            dalParam.Id = param.Id;
            // Null, zero and negative ids all mean no department filter. For example, DepartmentId
            // 0 or -3 leaves dalParam.DepartmentId unset, while 7 is passed on.
            if (param.DepartmentId != null && param.DepartmentId > 0)
            {
                dalParam.DepartmentId = param.DepartmentId;
            }
            DateTime date;
            if (DateTime.TryParse(param.BeginDate, out date))
                dalParam.BeginDate = date;
            else
                return null;
            if (DateTime.TryParse(param.EndDate, out date))
                dalParam.EndDate = date;
            else
                return null;
            // Starts as an empty list, so a ReportType matching none of the three cases falls
            // through the switch. The method then returns an empty list rather than null.
            List<PaperCountReportDalModel> dalResult = new List<PaperCountReportDalModel>();
            // ReportType is compared as an int, so each case casts a ReportType enum member to
            // int.
            switch (param.ReportType)
            {
                //用户
                case (int)ReportType.User:
                    // User kind: the per-paper-size counts come from UserReportDal.
                    dalResult = UserReportDal.Instance.GetUserPaperCountData(dalParam);
                    break;
                //部门
                case (int)ReportType.Department:
                    // Department kind: the same parameter model goes to DepartmentReportDal.
                    dalResult = DepartmentReportDal.Instance.GetDepartmentPaperCountData(dalParam);
                    break;
                //打印机
                case (int)ReportType.Printer:
                    // Printer kind: the same parameter model goes to PrinterReportDal.
                    dalResult = PrinterReportDal.Instance.GetPrinterPaperCountData(dalParam);
                    break;
            }
            // Each row keeps its PaperSize next to the copy and print counts; this report maps no
            // scan or cost figures.
            List<PaperCountReportModel> result = new List<PaperCountReportModel>();
            foreach (var dalModel in dalResult)
            {
                result.Add(new PaperCountReportModel()
                {
                    CopyBlackCount = dalModel.CopyBlackCount,
                    CopyColorCount = dalModel.CopyColorCount,
                    CopyDuplexCount = dalModel.CopyDuplexCount,
                    CopySimpleCount = dalModel.CopySimpleCount,
                    CopyTotalCount = dalModel.CopyTotalCount,
                    PaperSize = dalModel.PaperSize,
                    PrintBlackCount = dalModel.PrintBlackCount,
                    PrintColorCount = dalModel.PrintColorCount,
                    PrintDuplexCount = dalModel.PrintDuplexCount,
                    PrintSimpleCount = dalModel.PrintSimpleCount,
                    PrintTotalCount = dalModel.PrintTotalCount
                });
            }
            // The list has one entry per data-layer row, in data-layer order.
            return result;
        }
        #endregion
        #region 用户统计报表图表数据

        /// <summary>
        /// Builds chart series for user usage. The filters, ChartType, TopCount and ReportType go
        /// to UserReportDal.GetChartData, and each series returned is reshaped into a
        /// ChartReportBaseDataModel.
        /// </summary>
        public List<ChartReportBaseDataModel> GetUserReportChartData(UserCountReportChartSeatchParam param)
        {
            // TopCount and ChartType are passed through without checks, so any limit on the number
            // of series or points comes from the data layer.
            var dalParam = new UserReportChartSearchDalModel()
            {
                Account = param.Account,
                DepartmentId = param.DepartmentId,
                ChartType = param.ChartType,
                Name = param.Name,
                TopCount = param.TopCount,
                ReportType = param.ReportType
            };
            DateTime date;
            // A failed parse of either date returns null, as in the table reports, so a chart
            // caller must handle null separately from an empty series list.
            if (DateTime.TryParse(param.BeginDate, out date))
                dalParam.BeginDate = date;
            else
                return null;
            if (DateTime.TryParse(param.EndDate, out date))
                dalParam.EndDate = date;
            else
                return null;
            // Each returned element is one series, with its label, its values and its axis
            // entries.
            var dalResult = UserReportDal.Instance.GetChartData(dalParam);
            List<ChartReportBaseDataModel> result = new List<ChartReportBaseDataModel>();
            foreach (var dalModel in dalResult)
            {
                // DataType, Values and xAxis are assigned as they are. The number and order of
                // points are therefore exactly those the data layer produced, and the method does
                // no aggregation.
                var model = new ChartReportBaseDataModel();
                model.DataType = dalModel.DataType;
                model.Values = dalModel.Values;
                model.xAxis = dalModel.xAxis;
                result.Add(model);
            }
            return result;
        }
        #endregion

        #region 部门统计报表

        /// <summary>
        /// 获取部门统计报表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PageDataModel<DepartmentReportModel> GetDepartmentReportPageData(DepartmentReportSearchParam param)
        {
            // Same date handling and paging as the user page, but filtered by DepartmentId only;
            // the rows carry no account or user name.
            var dalParam = new DepartmentReportSearchParamDalModel()
            {
                DepartmentId = param.DepartmentId,
                OrderBy = param.OrderBy,
                IsDesc = param.IsDesc,
                PageIndex = param.PageIndex,
                PageSize = param.PageSize
            };
            DateTime date;
            if (DateTime.TryParse(param.BeginDate, out date))
                dalParam.BeginDate = date;
            else
                return null;
            if (DateTime.TryParse(param.EndDate, out date))
                dalParam.EndDate = date;
            else
                return null;
            // One page of department rows plus the total count, sorted by the data layer.
            var dalResult = DepartmentReportDal.Instance.GetDepartmentReportData(dalParam);
            PageDataModel<DepartmentReportModel> result = new PageDataModel<DepartmentReportModel>();
            result.TotalCount = dalResult.TotalCount;
            result.PageIndex = dalResult.PageIndex;
            result.PageSize = dalResult.PageSize;
            result.Data = new List<DepartmentReportModel>();
            foreach (var dalModel in dalResult.Data)
            {
                // Department rows map the same counts and cost as user rows, with DepartmentName
                // and Id as the only identity fields.
                result.Data.Add(new DepartmentReportModel()
                {
                    CopyBlackCount = dalModel.CopyBlackCount,
                    CopyColorCount = dalModel.CopyColorCount,
                    CopyDuplexCount = dalModel.CopyDuplexCount,
                    CopySimpleCount = dalModel.CopySimpleCount,
                    CopyTotalCount = dalModel.CopyTotalCount,
                    DepartmentName = dalModel.DepartmentName,
                    Id = dalModel.Id,
                    PrintBlackCount = dalModel.PrintBlackCount,
                    PrintColorCount = dalModel.PrintColorCount,
                    PrintDuplexCount = dalModel.PrintDuplexCount,
                    PrintSimpleCount = dalModel.PrintSimpleCount,
                    PrintTotalCount = dalModel.PrintTotalCount,
                    ScanTotalCount = dalModel.ScanTotalCount,
                    OutputTotalCost = dalModel.OutputTotalCost
                });
            }
            return result;
        }
        #endregion

        #region 部门统计报表图表数据

        /// <summary>
        /// Same flow as the user chart method, with a department filter only; the request goes to
        /// DepartmentReportDal.GetChartData.
        /// </summary>
        public List<ChartReportBaseDataModel> GetDepartReportChartData(DepartmentReportChartSeatchParam param)
        {
            // There are no name or account filters here, so DepartmentId is the only filter on
            // which rows are counted.
            var dalParam = new DepartmentReportChartSearchDalModel()
            {
                DepartmentId = param.DepartmentId,
                ChartType = param.ChartType,
                TopCount = param.TopCount,
                ReportType = param.ReportType
            };
            DateTime date;
            if (DateTime.TryParse(param.BeginDate, out date))
                dalParam.BeginDate = date;
            else
                return null;
            if (DateTime.TryParse(param.EndDate, out date))
                dalParam.EndDate = date;
            else
                return null;
            // The department series are reshaped below exactly as the user series are.
            var dalResult = DepartmentReportDal.Instance.GetChartData(dalParam);
            List<ChartReportBaseDataModel> result = new List<ChartReportBaseDataModel>();
            foreach (var dalModel in dalResult)
            {
                var model = new ChartReportBaseDataModel();
                model.DataType = dalModel.DataType;
                model.Values = dalModel.Values;
                model.xAxis = dalModel.xAxis;
                result.Add(model);
            }
            return result;
        }
        #endregion

        #region 打印机统计报表
        /// <summary>
        /// Printer page report: filters by Ip, brand and name, with the same date rule and paging
        /// as the user and department pages.
        /// </summary>
        public PageDataModel<PrinterCountReportModel> GetPrinterReportPageData(PrinterCountReportSearchParam param)
        {
            // The search field PrinterName goes into the data-layer model's Name member; every
            // other filter keeps its name.
            var dalParam = new PrinterReportSearchParamDalModel()
            {
                Ip = param.Ip,
                PrinterBrand = param.PrinterBrand,
                Name = param.PrinterName,
                OrderBy = param.OrderBy,
                IsDesc = param.IsDesc,
                PageIndex = param.PageIndex,
                PageSize = param.PageSize
            };
            DateTime date;
            if (DateTime.TryParse(param.BeginDate, out date))
                dalParam.BeginDate = date;
            else
                return null;
            if (DateTime.TryParse(param.EndDate, out date))
                dalParam.EndDate = date;
            else
                return null;
            // One page of printer rows plus the total count from PrinterReportDal.
            var dalResult = PrinterReportDal.Instance.GetPrinterReportData(dalParam);
            PageDataModel<PrinterCountReportModel> result = new PageDataModel<PrinterCountReportModel>();
            result.TotalCount = dalResult.TotalCount;
            result.PageIndex = dalResult.PageIndex;
            result.PageSize = dalResult.PageSize;
            result.Data = new List<PrinterCountReportModel>();
            foreach (var dalModel in dalResult.Data)
            {
                // Ip, Name and PrinterBrand identify the printer in each row; the counts and cost
                // are copied unchanged.
                result.Data.Add(new PrinterCountReportModel()
                {
                    Ip = dalModel.Ip,
                    Name = dalModel.Name,
                    PrinterBrand = dalModel.PrinterBrand,
                    CopyBlackCount = dalModel.CopyBlackCount,
                    CopyColorCount = dalModel.CopyColorCount,
                    CopyDuplexCount = dalModel.CopyDuplexCount,
                    CopySimpleCount = dalModel.CopySimpleCount,
                    CopyTotalCount = dalModel.CopyTotalCount,
                    Id = dalModel.Id,
                    PrintBlackCount = dalModel.PrintBlackCount,
                    PrintColorCount = dalModel.PrintColorCount,
                    PrintDuplexCount = dalModel.PrintDuplexCount,
                    PrintSimpleCount = dalModel.PrintSimpleCount,
                    PrintTotalCount = dalModel.PrintTotalCount,
                    ScanTotalCount = dalModel.ScanTotalCount,
                    OutputTotalCost = dalModel.OutputTotalCost
                });
            }
            return result;
        }
        #endregion

        #region 打印机统计报表图表数据

        /// <summary>
        /// Printer chart series, filtered by Ip, brand and name and sent to
        /// PrinterReportDal.GetChartData.
        /// </summary>
        public List<ChartReportBaseDataModel> GetPrinterReportChartData(PrinterCountReportChartSeatchParam param)
        {
            // Here the search parameter's own Name is used, not PrinterName as in the printer page
            // methods.
            var dalParam = new PrinterReportChartSearchDalModel()
            {
                Ip = param.Ip,
                PrinterBrand = param.PrinterBrand,
                Name = param.Name,
                ChartType = param.ChartType,
                TopCount = param.TopCount,
                ReportType = param.ReportType
            };
            DateTime date;
            if (DateTime.TryParse(param.BeginDate, out date))
                dalParam.BeginDate = date;
            else
                return null;
            if (DateTime.TryParse(param.EndDate, out date))
                dalParam.EndDate = date;
            else
                return null;
            // The series are mapped below in the same three-field way as the other chart methods.
            var dalResult = PrinterReportDal.Instance.GetChartData(dalParam);
            List<ChartReportBaseDataModel> result = new List<ChartReportBaseDataModel>();
            foreach (var dalModel in dalResult)
            {
                var model = new ChartReportBaseDataModel();
                model.DataType = dalModel.DataType;
                model.Values = dalModel.Values;
                model.xAxis = dalModel.xAxis;
                result.Add(model);
            }
            return result;
        }
        #endregion

        #region 部门环比统计
        /// <summary>
        /// Per-department monthly figures with ratio fields, over a span given as separate begin
        /// and end year and month numbers. No date strings are parsed, so a page object is always
        /// returned unless the data-layer call throws.
        /// </summary>
        public PageDataModel<DepartmentMonthRatioModel> GetDepartmentMonthRatio(DepartmentMonthRatioSearchModel param)
        {
            // The year and month numbers pass through without range checks in this layer, along
            // with the department name filter and the paging and sort settings.
            var dalParam = new DepartmentMonthRatioSearchDalModel()
            {
                DepartmentName = param.DepartmentName,
                BeginMonth = param.BeginMonth,
                BeginYear = param.BeginYear,
                EndMonth = param.EndMonth,
                EndYear = param.EndYear,
                PageIndex = param.PageIndex,
                PageSize = param.PageSize,
                OrderBy = param.OrderBy,
                IsDesc = param.IsDesc
            };
            // The ratios are produced by the data layer; this method does no arithmetic on any
            // count or ratio.
            var dalResult = DepartmentReportDal.Instance.GetDepartmentMonthRatioPageData(dalParam);
            PageDataModel<DepartmentMonthRatioModel> result = new PageDataModel<DepartmentMonthRatioModel>();
            result.TotalCount = dalResult.TotalCount;
            result.PageIndex = dalResult.PageIndex;
            result.PageSize = dalResult.PageSize;
            result.Data = new List<DepartmentMonthRatioModel>();
            foreach (var dalModel in dalResult.Data)
            {
                // Each row carries its ReportYear and ReportMonth, so one department can appear
                // once per month in the span, each time with its own counts and ratio values.
                result.Data.Add(new DepartmentMonthRatioModel()
                {
                    Department_Id = dalModel.Department_Id,
                    DepartmentName = dalModel.DepartmentName,
                    CopyBlackCount = dalModel.CopyBlackCount,
                    CopyChainRatio = dalModel.CopyChainRatio,
                    CopyColorCount = dalModel.CopyColorCount,
                    CopySameRatio = dalModel.CopySameRatio,
                    CopyTotalCount = dalModel.CopyTotalCount,
                    PrintBlackCount = dalModel.PrintBlackCount,
                    PrintChainRatio = dalModel.PrintChainRatio,
                    PrintColorCount = dalModel.PrintColorCount,
                    PrintSameRatio = dalModel.PrintSameRatio,
                    PrintTotalCount = dalModel.PrintTotalCount,
                    ReportMonth = dalModel.ReportMonth,
                    ReportYear = dalModel.ReportYear,
                    ScanChainRatio = dalModel.ScanChainRatio,
                    ScanSameRatio = dalModel.ScanSameRatio,
                    ScanTotalCount = dalModel.ScanTotalCount
                });
            }
            return result;
        }
        #endregion

        #region 用户环比统计
        /// <summary>
        /// User version of the monthly ratio page, filtered by user name, account and department
        /// name; no date parsing, so it is never null from this method.
        /// </summary>
        public PageDataModel<UserMonthRatioModel> GetUserMonthRatio(UserMonthRatioSearchModel param)
        {
            // UserName and Account are separate filters, and both are copied as given.
            var dalParam = new UserMonthRatioSearchDalModel()
            {
                UserName = param.UserName,
                Account = param.Account,
                DepartmentName = param.DepartmentName,
                BeginMonth = param.BeginMonth,
                BeginYear = param.BeginYear,
                EndMonth = param.EndMonth,
                EndYear = param.EndYear,
                PageIndex = param.PageIndex,
                PageSize = param.PageSize,
                OrderBy = param.OrderBy,
                IsDesc = param.IsDesc
            };
            // Paging metadata is taken from the data-layer result, as in the other aggregate
            // pages.
            var dalResult = UserReportDal.Instance.GetUserMonthRatioPageData(dalParam);
            PageDataModel<UserMonthRatioModel> result = new PageDataModel<UserMonthRatioModel>();
            result.TotalCount = dalResult.TotalCount;
            result.PageIndex = dalResult.PageIndex;
            result.PageSize = dalResult.PageSize;
            result.Data = new List<UserMonthRatioModel>();
            foreach (var dalModel in dalResult.Data)
            {
                // Rows identify the user by User_Id, UserName and Account, with the department
                // beside them; the ReportYear and ReportMonth pair separates one user's monthly
                // rows.
                result.Data.Add(new UserMonthRatioModel()
                {
                    User_Id = dalModel.User_Id,
                    UserName = dalModel.UserName,
                    Account = dalModel.Account,
                    Department_Id = dalModel.Department_Id,
                    DepartmentName = dalModel.DepartmentName,
                    CopyBlackCount = dalModel.CopyBlackCount,
                    CopyChainRatio = dalModel.CopyChainRatio,
                    CopyColorCount = dalModel.CopyColorCount,
                    CopySameRatio = dalModel.CopySameRatio,
                    CopyTotalCount = dalModel.CopyTotalCount,
                    PrintBlackCount = dalModel.PrintBlackCount,
                    PrintChainRatio = dalModel.PrintChainRatio,
                    PrintColorCount = dalModel.PrintColorCount,
                    PrintSameRatio = dalModel.PrintSameRatio,
                    PrintTotalCount = dalModel.PrintTotalCount,
                    ReportMonth = dalModel.ReportMonth,
                    ReportYear = dalModel.ReportYear,
                    ScanChainRatio = dalModel.ScanChainRatio,
                    ScanSameRatio = dalModel.ScanSameRatio,
                    ScanTotalCount = dalModel.ScanTotalCount
                });
            }
            return result;
        }
        #endregion

        #region 打印机环比统计
        /// <summary>
        /// Printer version of the monthly ratio page, filtered by printer name, brand and Address.
        /// </summary>
        public PageDataModel<PrinterMonthRatioModel> GetPrinterMonthRatio(PrinterMonthRatioSearchModel param)
        {
            // As with the other monthly pages, no dates are parsed, so the result is never null
            // here.
            var dalParam = new PrinterMonthRatioSearchDalModel()
            {
                PrinterName = param.PrinterName,
                PrinterBrand = param.PrinterBrand,
                Address = param.Address,
                BeginMonth = param.BeginMonth,
                BeginYear = param.BeginYear,
                EndMonth = param.EndMonth,
                EndYear = param.EndYear,
                PageIndex = param.PageIndex,
                PageSize = param.PageSize,
                OrderBy = param.OrderBy,
                IsDesc = param.IsDesc
            };
            // One page of monthly printer rows from PrinterReportDal.
            var dalResult = PrinterReportDal.Instance.GetPrinterMonthRatioPageData(dalParam);
            PageDataModel<PrinterMonthRatioModel> result = new PageDataModel<PrinterMonthRatioModel>();
            result.TotalCount = dalResult.TotalCount;
            result.PageIndex = dalResult.PageIndex;
            result.PageSize = dalResult.PageSize;
            result.Data = new List<PrinterMonthRatioModel>();
            foreach (var dalModel in dalResult.Data)
            {
                // PrinterInfo_Id keys each printer; the data-layer Brand is copied to Brand, along
                // with the ratio and count fields.
                result.Data.Add(new PrinterMonthRatioModel()
                {
                    PrinterInfo_Id = dalModel.PrinterInfo_Id,
                    PrinterName = dalModel.PrinterName,
                    Address = dalModel.Address,
                    Brand = dalModel.Brand,
                    CopyBlackCount = dalModel.CopyBlackCount,
                    CopyChainRatio = dalModel.CopyChainRatio,
                    CopyColorCount = dalModel.CopyColorCount,
                    CopySameRatio = dalModel.CopySameRatio,
                    CopyTotalCount = dalModel.CopyTotalCount,
                    PrintBlackCount = dalModel.PrintBlackCount,
                    PrintChainRatio = dalModel.PrintChainRatio,
                    PrintColorCount = dalModel.PrintColorCount,
                    PrintSameRatio = dalModel.PrintSameRatio,
                    PrintTotalCount = dalModel.PrintTotalCount,
                    ReportMonth = dalModel.ReportMonth,
                    ReportYear = dalModel.ReportYear,
                    ScanChainRatio = dalModel.ScanChainRatio,
                    ScanSameRatio = dalModel.ScanSameRatio,
                    ScanTotalCount = dalModel.ScanTotalCount
                });
            }
            return result;
        }
        #endregion

        #region 用户自定义报表

        /// <summary>
        /// 获取用户自定义报表设置
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public List<UserReportSetModel> GetUserReportSetData(int userId)
        {
            // Starts empty, so a user with no stored settings gets an empty list, not null.
            List<UserReportSetModel> result = new List<UserReportSetModel>();
            // All custom report settings stored for this user id, as returned by UserReportDal.
            var dalData = UserReportDal.Instance.GetUserReportSetData(userId);
            // The DTO list keeps the data-layer order.
            foreach (var set in dalData)
            {
                // Copies each stored setting, including the serialized ReportSetData, the schedule
                // fields PeriodType, SendDay and BeginMonth, the LastSendDate and the
                // ReportRecvAddress.
                result.Add(new UserReportSetModel()
                {
                    Id = set.Id,
                    IsOpen = set.IsOpen,
                    Name = set.Name,
                    UserName = set.UserName,
                    ReportType = set.ReportType,
                    User_Id = set.User_Id,
                    ReportSetData = set.ReportSetData,
                    LastSendDate = set.LastSendDate,
                    PeriodType = set.PeriodType,
                    ReportRecvAddress = set.ReportRecvAddress,
                    SendDay = set.SendDay,
                    BeginMonth = set.BeginMonth
                });
            }
            return result;
        }

        /// <summary>
        /// 添加用户自定义报表设置
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AddUserReportSetData(UserReportSetModel model)
        {
            // Id is not set and stays at its default value; OperationId is not copied, because it
            // is used only for the log entry.
            var dalModel = new UserReportSetDalModel();
            dalModel.BeginMonth = model.BeginMonth;
            dalModel.IsOpen = model.IsOpen;
            dalModel.LastSendDate = model.LastSendDate;
            dalModel.Name = model.Name;
            dalModel.User_Id = model.User_Id;
            dalModel.PeriodType = model.PeriodType;
            dalModel.ReportRecvAddress = model.ReportRecvAddress;
            dalModel.ReportSetData = model.ReportSetData;
            dalModel.ReportType = model.ReportType;
            dalModel.SendDay = model.SendDay;
            // The data-layer insert runs first and its result is kept for the return value.
            bool result = UserReportDal.Instance.AddUserReportSetData(dalModel);
            // Logged under OperationLogType.MySetting against model.OperationId, with the report
            // name in the message. It is written whether the insert returned true or false.
            OperationLogBll.Instance.Add(model.OperationId, Enums.OperationLogType.MySetting, string.Format("添加自定义报表:{0}", model.Name));
            return result;
        }

        /// <summary>
        /// 更新用户自定义报表设置
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateUserReportSetData(UserReportSetModel model)
        {
            // User_Id is not copied here, unlike in the add method, so the data-layer model
            // carries only Id and the editable settings.
            var dalModel = new UserReportSetDalModel();
            // Id selects which stored setting is updated.
            dalModel.Id = model.Id;
            dalModel.BeginMonth = model.BeginMonth;
            dalModel.IsOpen = model.IsOpen;
            dalModel.LastSendDate = model.LastSendDate;
            dalModel.Name = model.Name;
            dalModel.PeriodType = model.PeriodType;
            dalModel.ReportRecvAddress = model.ReportRecvAddress;
            dalModel.ReportSetData = model.ReportSetData;
            dalModel.ReportType = model.ReportType;
            dalModel.SendDay = model.SendDay;
            // The log entry is written before the update runs, so it is recorded even when the
            // update returns false or throws.
            OperationLogBll.Instance.Add(model.OperationId, Enums.OperationLogType.MySetting, string.Format("修改自定义报表:{0}", model.Name));
            // Returns the data layer's success flag directly.
            return UserReportDal.Instance.UpdateUserReportSetData(dalModel);
        }

        /// <summary>
        /// 获取部门报表页面数据
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PageDataModel<DocumentModel> GetPageListDepartment(DepartmentReportSearchParam param)
        {
            // Returns individual document records for the department filter rather than aggregated
            // counts; the dates are handled as in the other methods.
            var dalParam = new DepartmentReportSearchParamDalModel()
            {
                DepartmentId = param.DepartmentId,
                OrderBy = param.OrderBy,
                IsDesc = param.IsDesc,
                PageIndex = param.PageIndex,
                PageSize = param.PageSize
            };
            DateTime date;
            if (DateTime.TryParse(param.BeginDate, out date))
                dalParam.BeginDate = date;
            else
                return null;
            if (DateTime.TryParse(param.EndDate, out date))
                dalParam.EndDate = date;
            else
                return null;
            // The data layer returns DocumentDalModel rows with a total count; each row is
            // converted by Get below.
            var dalResult = DepartmentReportDal.Instance.GetPageListDepartment(dalParam);

            // PageIndex and PageSize are echoed from param, not read from the data-layer result as
            // the aggregate pages do. For PageIndex 2 and PageSize 20 the page reports 2 and 20
            // whatever rows come back.
            PageDataModel<DocumentModel> result = new PageDataModel<DocumentModel>()
            {
                PageIndex = param.PageIndex,
                PageSize = param.PageSize,
                TotalCount = dalResult.TotalCount,
                Data = dalResult.Data.Select(q => { return Get(q); }).ToList()
            };

            return result;
        }

        /// <summary>
        /// 获取用户报表页面数据
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PageDataModel<DocumentModel> GetPageListUser(UserCountReportSearchParam param)
        {
            // Same filters as the user count page, but the data layer returns document records
            // instead of per-user totals.
            var dalParam = new UserCountReportSearchParamDalModel()
            {
                Account = param.Account,
                Name = param.Name,
                DepartmentId = param.DepartmentId,
                OrderBy = param.OrderBy,
                IsDesc = param.IsDesc,
                PageIndex = param.PageIndex,
                PageSize = param.PageSize
            };
            DateTime date;
            if (DateTime.TryParse(param.BeginDate, out date))
                dalParam.BeginDate = date;
            else
                return null;
            if (DateTime.TryParse(param.EndDate, out date))
                dalParam.EndDate = date;
            else
                return null;
            // The paged document rows for the matching users, with a total count.
            var dalResult = UserReportDal.Instance.GetPageListUser(dalParam);

            // Paging is echoed from param, and each row is converted through Get, so a null
            // data-layer row stays a null entry.
            PageDataModel<DocumentModel> result = new PageDataModel<DocumentModel>()
            {
                PageIndex = param.PageIndex,
                PageSize = param.PageSize,
                TotalCount = dalResult.TotalCount,
                Data = dalResult.Data.Select(q => { return Get(q); }).ToList()
            };

            return result;
        }

        /// <summary>
        /// 获取打印机报表页面数据
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PageDataModel<DocumentModel> GetPageListPrinter(PrinterCountReportSearchParam param)
        {
            // Same printer filters as the printer count page, with PrinterName mapped to Name.
            var dalParam = new PrinterReportSearchParamDalModel()
            {
                Ip = param.Ip,
                PrinterBrand = param.PrinterBrand,
                Name = param.PrinterName,
                OrderBy = param.OrderBy,
                IsDesc = param.IsDesc,
                PageIndex = param.PageIndex,
                PageSize = param.PageSize
            };
            DateTime date;
            if (DateTime.TryParse(param.BeginDate, out date))
                dalParam.BeginDate = date;
            else
                return null;
            if (DateTime.TryParse(param.EndDate, out date))
                dalParam.EndDate = date;
            else
                return null;
            // The paged document rows for the matching printers.
            var dalResult = PrinterReportDal.Instance.GetPageListPrinter(dalParam);

            // Built the same way as the other document pages: paging from param, the total from
            // the data layer, and rows from Get.
            PageDataModel<DocumentModel> result = new PageDataModel<DocumentModel>()
            {
                PageIndex = param.PageIndex,
                PageSize = param.PageSize,
                TotalCount = dalResult.TotalCount,
                Data = dalResult.Data.Select(q => { return Get(q); }).ToList()
            };

            return result;
        }

        /// <summary>
        /// 将DalModel转成DTO
        /// </summary>
        /// <param name="dalModel"></param>
        /// <returns></returns>
        private DocumentModel Get(DocumentDalModel dalModel)
        {
            // Stays null for a null input, so a null entry in a data-layer page becomes a null
            // entry in the DTO page instead of throwing.
            DocumentModel model = null;
            if (dalModel != null)
            {
                // Every member is copied one to one, including the approval, watermark, charging,
                // project and file-path fields; nothing is converted or looked up.
                model = new DocumentModel()
                {
                    Id = dalModel.Id,
                    ClientPrinterDrive = dalModel.ClientPrinterDrive,
                    ClientPrinterName = dalModel.ClientPrinterName,
                    ColorType = dalModel.ColorType,
                    Copies = dalModel.Copies,
                    DepartmentId = dalModel.DepartmentId,
                    DepartmentName = dalModel.DepartmentName,
                    DocFilePath = dalModel.DocFilePath,
                    DocNo = dalModel.DocNo,
                    DocumentStatus = dalModel.DocumentStatus,
                    DocumentType = dalModel.DocumentType,
                    FileBackupServiceId = dalModel.FileBackupServiceId,
                    IsApproval = dalModel.IsApproval,
                    IsCharge = dalModel.IsCharge,
                    IsMoney = dalModel.IsMoney,
                    IsOfficeCopy = dalModel.IsOfficeCopy,
                    IsWatermark = dalModel.IsWatermark,
                    PrinterInfoId = dalModel.PrinterInfoId,
                    JobType = dalModel.JobType,
                    Name = dalModel.Name,
                    OutputTime = dalModel.OutputTime,
                    OutputTotalCount = dalModel.OutputTotalCount,
                    PageCount = dalModel.PageCount,
                    PageHeight = dalModel.PageHeight,
                    PageWidth = dalModel.PageWidth,
                    PageSize = dalModel.PageSize,
                    PaperSource = dalModel.PaperSource,
                    PreviewType = dalModel.PreviewType,
                    PrintDirection = dalModel.PrintDirection,
                    PrinterName = dalModel.PrinterName,
                    PrintFilePath = dalModel.PrintFilePath,
                    PrintServiceId = dalModel.PrintServiceId,
                    ProjectInfoId = dalModel.ProjectInfoId,
                    ProjectName = dalModel.ProjectName,
                    SimpleDuplexType = dalModel.SimpleDuplexType,
                    TotalCost = dalModel.TotalCost,
                    TxtFilePath = dalModel.TxtFilePath,
                    UserId = dalModel.UserId,
                    UserName = dalModel.UserName,
                    WatermarkStatus = dalModel.WatermarkStatus,
                    ApprovalStatus = dalModel.ApprovalStatus,
                    ApprovalUserAccount = dalModel.ApprovalUserAccount,
                    ApprovalUserId = dalModel.ApprovalUserId,
                    ApprovalUserName = dalModel.ApprovalUserName,
                    IsAmount = dalModel.IsAmount,
                    IsSecret = dalModel.IsSecret,
                    UserBlackAmount = dalModel.UserBlackAmount,
                    UserColorAmount = dalModel.UserColorAmount,
                    UserAccount = dalModel.UserAccount,
                    CreateTime = dalModel.CreateTime,
                    PrintFileSize = dalModel.PrintFileSize,
                    PrinterIp = dalModel.PrinterIp,
                    PrinterBrand = dalModel.PrinterBrand
                };
            }
            // Null only when dalModel was null.
            return model;
        }

        /// <summary>
        /// 删除用户自定义报表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool DeleteUserReportSet(UserReportSetModel model)
        {
            // Only Id is given to the data layer; the model's Name is read only for the log
            // message below.
            var dalModel = new UserReportSetDalModel();
            dalModel.Id = model.Id;
            // The result of the delete is kept so it can be returned after logging.
            bool result = UserReportDal.Instance.DeleteUserReportSet(dalModel);
            // Written after the delete and regardless of its result, under the same MySetting log
            // type as add and update.
            OperationLogBll.Instance.Add(model.OperationId, Enums.OperationLogType.MySetting, string.Format("删除自定义报表:{0}", model.Name));
            return result;
        }

        /// <summary>
        /// Fetches one stored report setting from UserReportDal.GetPrinterNetReadSet and maps the
        /// same fields as GetUserReportSetData.
        /// </summary>
        public UserReportSetModel GetPrinterNetReadSet()
        {
            var person = UserReportDal.Instance.GetPrinterNetReadSet();
            // No stored setting: returns null rather than an empty model, so callers must test for
            // null.
            if (person == null)
            {
                return null;
            }
            // The mapping matches GetUserReportSetData field for field, so both paths yield
            // equally filled DTOs.
            return new UserReportSetModel()
            {
                Id = person.Id,
                IsOpen = person.IsOpen,
                Name = person.Name,
                UserName = person.UserName,
                ReportType = person.ReportType,
                User_Id = person.User_Id,
                ReportSetData = person.ReportSetData,
                LastSendDate = person.LastSendDate,
                PeriodType = person.PeriodType,
                ReportRecvAddress = person.ReportRecvAddress,
                SendDay = person.SendDay,
                BeginMonth = person.BeginMonth
            };
        }
        #endregion

        #region 导出报表数据
        # region 用户报表
        /// <summary>
        /// 获取用户报表数据
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PageDataModel<UserReportModel> GetUserReportDatas(UserCountReportSearchParam param)
        {
            // Unlike the user count page, this export also passes IsIncludeDown to the data layer.
            var dalParam = new UserCountReportSearchParamDalModel()
            {
                Account = param.Account,
                Name = param.Name,
                DepartmentId = param.DepartmentId,
                OrderBy = param.OrderBy,
                IsDesc = param.IsDesc,
                PageIndex = param.PageIndex,
                PageSize = param.PageSize,
                IsIncludeDown = param.IsIncludeDown

            };
            // The same null-on-bad-date rule applies, so an export with an unreadable date string
            // yields null.
            DateTime date;
            if (DateTime.TryParse(param.BeginDate, out date))
                dalParam.BeginDate = date;
            else
                return null;
            if (DateTime.TryParse(param.EndDate, out date))
                dalParam.EndDate = date;
            else
                return null;
            // Returns one page of per-user rows, with counts split by paper size and by simplex or
            // duplex.
            var modelList = UserReportDal.Instance.GetUserReportDatas(dalParam);
            PageDataModel<UserReportModel> result = new PageDataModel<UserReportModel>();
            // Paging metadata comes from the data-layer result.
            result.TotalCount = modelList.TotalCount;
            result.PageIndex = modelList.PageIndex;
            result.PageSize = modelList.PageSize;
            result.Data = new List<UserReportModel>();
            foreach (var model in modelList.Data)
            {
                // Color and black counts are kept apart for A3, A4, A5, other sizes, simplex and
                // duplex. TotalCount and OutputTotalCost are copied as given, not summed here.
                var re = new UserReportModel
                {
                    Id = model.Id,
                    Account = model.Account,
                    Name = model.Name,
                    Department_Id = model.Department_Id,
                    DepartmentName = model.DepartmentName,
                    A3Color = model.A3Color,
                    A4Color = model.A4Color,
                    A5Color = model.A5Color,
                    OtherColor = model.OtherColor,
                    SimpleColor = model.SimpleColor,
                    DuplexColor = model.DuplexColor,
                    A3Black = model.A3Black,
                    A4Black = model.A4Black,
                    A5Black = model.A5Black,
                    OtherBlack = model.OtherBlack,
                    SimpleBlack = model.SimpleBlack,
                    DuplexBlack = model.DuplexBlack,
                    TotalCount = model.TotalCount,
                    OutputTotalCost = model.OutputTotalCost

                };
                result.Data.Add(re);
            }
            // The list holds one DTO per data-layer row, in the same order.
            return result;

        }

        #endregion

        #region 部门报表
        /// <summary>
        /// 获取部门报表数据
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PageDataModel<DepartReportModel> GetDepartmentReportDatas(DepartmentReportSearchParam param)
        {
            // Only the department filter and paging are passed; no IsIncludeDown is set here,
            // unlike the user export.
            var dalParam = new DepartmentReportSearchParamDalModel()
            {
                DepartmentId = param.DepartmentId,
                OrderBy = param.OrderBy,
                IsDesc = param.IsDesc,
                PageIndex = param.PageIndex,
                PageSize = param.PageSize
            };
            DateTime date;
            if (DateTime.TryParse(param.BeginDate, out date))
                dalParam.BeginDate = date;
            else
                return null;
            if (DateTime.TryParse(param.EndDate, out date))
                dalParam.EndDate = date;
            else
                return null;
            // One page of per-department export rows from DepartmentReportDal.
            var modelList = DepartmentReportDal.Instance.GetDepartmentReportDatas(dalParam);
            PageDataModel<DepartReportModel> result = new PageDataModel<DepartReportModel>();
            result.TotalCount = modelList.TotalCount;
            result.PageIndex = modelList.PageIndex;
            result.PageSize = modelList.PageSize;
            result.Data = new List<DepartReportModel>();
            foreach (var model in modelList.Data)
            {
                // ParentDepartmentId on the data-layer row becomes ParentId on the DTO, the only
                // renamed field in this mapping; the size and duplex split matches the user
                // export.
                var re = new DepartReportModel
                {
                    Id = model.Id,
                    DepartmentName = model.DepartmentName,
                    ParentId = model.ParentDepartmentId,
                    A3Color = model.A3Color,
                    A4Color = model.A4Color,
                    A5Color = model.A5Color,
                    OtherColor = model.OtherColor,
                    SimpleColor = model.SimpleColor,
                    DuplexColor = model.DuplexColor,
                    A3Black = model.A3Black,
                    A4Black = model.A4Black,
                    A5Black = model.A5Black,
                    OtherBlack = model.OtherBlack,
                    SimpleBlack = model.SimpleBlack,
                    DuplexBlack = model.DuplexBlack,
                    TotalCount = model.TotalCount,
                    OutputTotalCost = model.OutputTotalCost
                };
                result.Data.Add(re);
            }
            // Rows stay in data-layer order.
            return result;

        }
        #endregion

        #region 设备明细报表
        /// <summary>
        /// 设备明细报表数据
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PageDataModel<DeviceReportModel> GetPrinterReportDatas(PrinterCountReportSearchParam param)
        {
            // Printer export filters, with PrinterName mapped to Name as in the printer count
            // page.
            var dalParam = new PrinterReportSearchParamDalModel()
            {
                Ip = param.Ip,
                PrinterBrand = param.PrinterBrand,
                Name = param.PrinterName,
                OrderBy = param.OrderBy,
                IsDesc = param.IsDesc,
                PageIndex = param.PageIndex,
                PageSize = param.PageSize
            };
            DateTime date;
            if (DateTime.TryParse(param.BeginDate, out date))
                dalParam.BeginDate = date;
            else
                return null;
            if (DateTime.TryParse(param.EndDate, out date))
                dalParam.EndDate = date;
            else
                return null;
            // One page of per-device export rows, each with its service name.
            var dalResult = PrinterReportDal.Instance.GetPrinterReportDatas(dalParam);
            PageDataModel<DeviceReportModel> result = new PageDataModel<DeviceReportModel>();
            result.TotalCount = dalResult.TotalCount;
            result.PageIndex = dalResult.PageIndex;
            result.PageSize = dalResult.PageSize;
            result.Data = new List<DeviceReportModel>();
            foreach (var dalModel in dalResult.Data)
            {
                // Each size and simplex or duplex bucket is split again into Print and Copy counts
                // for both color and black. TotalCount, TotalScan and OutputTotalCost are copied
                // unchanged.
                var DeviceReport = new DeviceReportModel()
                {
                    Id = dalModel.Id,
                    IP = dalModel.IP,
                    PrinterName = dalModel.PrinterName,
                    PrinterBrand = dalModel.PrinterBrand,
                    ServiceName = dalModel.ServiceName,
                    A3ColorPrint = dalModel.A3ColorPrint,
                    A3ColorCopy = dalModel.A3ColorCopy,
                    A4ColorPrint = dalModel.A4ColorPrint,
                    A4ColorCopy = dalModel.A4ColorCopy,
                    A5ColorPrint = dalModel.A5ColorPrint,
                    A5ColorCopy = dalModel.A5ColorCopy,
                    OtherColorPrint = dalModel.OtherColorPrint,
                    OtherColorCopy = dalModel.OtherColorCopy,
                    SimpleColorPrint = dalModel.SimpleColorPrint,
                    SimpleColorCopy = dalModel.SimpleColorCopy,
                    DuplexColorPrint = dalModel.DuplexColorPrint,
                    DuplexColorCopy = dalModel.DuplexColorCopy,
                    A3BlackPrint = dalModel.A3BlackPrint,
                    A3BlackCopy = dalModel.A3BlackCopy,
                    A4BlackPrint = dalModel.A4BlackPrint,
                    A4BlackCopy = dalModel.A4BlackCopy,
                    A5BlackPrint = dalModel.A5BlackPrint,
                    A5BlackCopy = dalModel.A5BlackCopy,
                    OtherBlackPrint = dalModel.OtherBlackPrint,
                    OtherBlackCopy = dalModel.OtherBlackCopy,
                    SimpleBlackPrint = dalModel.SimpleBlackPrint,
                    SimpleBlackCopy = dalModel.SimpleBlackCopy,
                    DuplexBlackPrint = dalModel.DuplexBlackPrint,
                    DuplexBlackCopy = dalModel.DuplexBlackCopy,
                    TotalCount = dalModel.TotalCount,
                    TotalScan = dalModel.TotalScan,
                    OutputTotalCost = dalModel.OutputTotalCost
                };
                // Added in data-layer order.
                result.Data.Add(DeviceReport);
            }
            // Null only when a date failed to parse earlier in this method.
            return result;
        }
        #endregion
        #endregion
    }
}
