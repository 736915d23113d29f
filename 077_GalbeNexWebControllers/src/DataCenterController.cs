/*
 * Backs the reporting pages. For users, departments and printers it returns paged tables, colour
 * and black-and-white paper counts, and chart series. It also starts report file generation,
 * answers progress queries, sends the finished file, and maintains report send settings. Every
 * action binds its input with ModelState.Get and hands it to the shared ReportDataBll.Instance, so
 * the controller keeps no state of its own. GetReportFileSchedule is the documented progress query
 * for the generation calls, and DownloadFile sends the path ReportDataBll reports afterwards. All
 * actions except SendReportFile carry [Auth].
 */
using System;
using System.Collections.Generic;
using CSR.Logs;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;
using GalbeNex.Web.Bll;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Controllers
{
    /// <summary>
    /// 数据中心
    /// </summary>
    public class DataCenterController : BaseController
    {

        #region =====按用户统计

        /// <summary>
        /// 获取按用户统计列表数据
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetUserReportPageData()
        {
            // The bound search model is passed on without a null check, unlike the CardReader and
            // CostSet actions.
            VMUserReportSearchParam searchParam = ModelState.Get<VMUserReportSearchParam>();
            PageData<VMUserCountReport> userCount = ReportDataBll.Instance.GetUserCountReportPageData(searchParam);
            return Json(userCount);
        }


        /// <summary>
        /// 获取按用户统计彩白打印量数据
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetUserReportPaperData()
        {
            VMPaperReportSearchParam searchParam = ModelState.Get<VMPaperReportSearchParam>();
            // One paper-count query serves all three dimensions; ReportType.User selects the
            // per-user grouping.
            List<VMPaperCountReport> paperCount = ReportDataBll.Instance.GetPaperCountReportData(ReportType.User,searchParam);
            return Json(paperCount);
        }

        /// <summary>
        /// 获取用户图标数据
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetUserReportChartData()
        {
            VMUserReportChartSearchParam searchParam = ModelState.Get<VMUserReportChartSearchParam>();
            // Chart data has its own search model, separate from the paged-table one.
            List<ChartData> chartData = ReportDataBll.Instance.GetUserReportChartData(searchParam);
            return Json(chartData);
        }

        #endregion

        #region = ======按部门统计

        /// <summary>
        /// 获取按部门统计列表数据
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetDepartReportPageData()
        {
            VMDepartReportSearchParam searchParam = ModelState.Get<VMDepartReportSearchParam>();
            // Same pattern as the user report, with the department search model and result type.
            PageData<VMDepartmentReport> userCount = ReportDataBll.Instance.GetDepartmentReportPageData(searchParam);
            return Json(userCount);
        }


        /// <summary>
        /// 获取按部门统计彩白打印量数据
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetDepartReportPaperData()
        {
            VMPaperReportSearchParam searchParam = ModelState.Get<VMPaperReportSearchParam>();
            // ReportType.Department selects the department grouping in the shared paper-count
            // query.
            List<VMPaperCountReport> paperCount = ReportDataBll.Instance.GetPaperCountReportData(ReportType.Department,searchParam);
            return Json(paperCount);
        }


        /// <summary>
        /// 获按部门统计图标数据
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetDepartReportChartData()
        {
            VMDepartReportChartSearchParam searchParam = ModelState.Get<VMDepartReportChartSearchParam>();
            // Department chart series, bound from the department chart search model.
            List<ChartData> chartData = ReportDataBll.Instance.GetDepartReportChartData(searchParam);
            return Json(chartData);
        }

        #endregion


        #region =====按打印机统计


        /// <summary>
        /// 获取按打印机统计列表数据
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetPrinterReportPageData()
        {
            VMPrinterReportSearchParam searchParam = ModelState.Get<VMPrinterReportSearchParam>();
            // The printer table uses VMPrinterReportSearchParam, which is also the input of the
            // printer file export below.
            PageData<VMPrinterCountReport> deviceCount = ReportDataBll.Instance.GetPrinterReportPageData(searchParam);
            return Json(deviceCount);
        }


        /// <summary>
        /// 获取按打印机统计彩白打印量数据
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetPrinterReportPaperData()
        {
            VMPaperReportSearchParam searchParam =ModelState.Get<VMPaperReportSearchParam>();
            // ReportType.Printer selects the printer grouping in the shared paper-count query.
            List<VMPaperCountReport> paperCount = ReportDataBll.Instance.GetPaperCountReportData(ReportType.Printer,searchParam);
            return Json(paperCount);
        }


        /// <summary>
        /// 获按打印机统计图标数据
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetPrinterReportChartData()
        {
            VMPrinterReportChartSearchParam searchParam = ModelState.Get<VMPrinterReportChartSearchParam>();
            // Printer chart series, bound from the printer chart search model.
            List<ChartData> chartData = ReportDataBll.Instance.GetPrinterReportChartData(searchParam);
            return Json(chartData);
        }

        #endregion


        #region======生成下载文件

        /// <summary>
        /// 获取用户异步报表文件
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult CreateUserReportFile()
        {
            VMUserReportSearchParam p = ModelState.Get<VMUserReportSearchParam>();
            // The int from ReportDataBll is returned to the client unchanged; this method does not
            // interpret it.
            int total = ReportDataBll.Instance.CreateUserReportDownloadFile(p);
            return Json(total);
        }

        /// <summary>
        /// 获取部门异步报表文件
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult CreateDepartmentReportFile()
        {

            VMDepartReportSearchParam p = ModelState.Get<VMDepartReportSearchParam>();
            // The department export reuses the department table's search model, so the same
            // filters apply to screen and file.
            int total = ReportDataBll.Instance.CreateDepartmentReportDownloadFile(p);
            return Json(total);
        }

        /// <summary>
        /// 获取打印机异步报表文件
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult CreateDeviceReportFile()
        {

            VMPrinterReportSearchParam p = ModelState.Get<VMPrinterReportSearchParam>();
            // The printer export reuses VMPrinterReportSearchParam from the printer table.
            int total = ReportDataBll.Instance.CreatePrinterReportDownloadFile(p);
            return Json(total);
        }

        /// <summary>
        /// 获取大数据异步报表文件
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult CreateUserDocReportFile()
        {
            VMUserReportSearchParam p = ModelState.Get<VMUserReportSearchParam>();
            // The large-data user export goes through the Begin... call instead of the Create...
            // one used above, with the same search model.
            int total = ReportDataBll.Instance.BeginCreateUserDocFile(p);
            return Json(total);
        }

        /// <summary>
        /// 获取部门大数据异步报表文件
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult CreateDepartmentDocReportFile()
        {

            VMDepartReportSearchParam p = ModelState.Get<VMDepartReportSearchParam>();
            // The large-data department export uses the department search model.
            int total = ReportDataBll.Instance.BeginCreateDepartDocFile(p);
            return Json(total);
        }


        /// <summary>
        /// 获取打印机大数据异步报表文件
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult CreateDeviceDocReportFile()
        {
            VMPrinterReportSearchParam p = ModelState.Get<VMPrinterReportSearchParam>();
            // The large-data printer export uses the printer search model.
            int total = ReportDataBll.Instance.BeginCreatePrinterDocFile(p);
            return Json(total);
        }



        /// <summary>
        /// 生成报表半异步调用查询进度
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetReportFileSchedule()
        {
            // There are three outcomes. A schedule of 0 or more means generation is still running:
            // it is sent as Type 1, capped at 100, so 130 is sent as 100. A negative schedule with
            // a report path means the file is ready (Type 2). Negative with no path is Type 0.
            int schedule = ReportDataBll.Instance.GetReportFileSchedule();
            // The log line reads SessionUtils.UserInfo.Id. AuthAttribute's login check has already
            // refused requests with no session user, so UserInfo is set here.
            LogUtils.Debug("查询进度！"+SessionUtils.UserInfo.Id+":"+schedule,true);
            if (schedule>=0)
            {
                return Json(new
                {
                    Type = 1,
                    Total = schedule > 100 ? 100 : schedule
                });
            }
            // Only reached with a negative schedule; the same path is what DownloadFile later
            // sends.
            string path = ReportDataBll.Instance.GetReportPath();
            if (!string.IsNullOrEmpty(path))
            {
                LogUtils.Debug("报表成功！"+SessionUtils.UserInfo.Id+","+path,true);
                return Json(new
                {
                    Type = 2,
                    Path = path
                });
            }
            // Neither progress nor a path was available, so the client gets Type 0 and stops
            // waiting.
            LogUtils.Debug("查询进度失败！"+SessionUtils.UserInfo.Id,true);
            return Json(new
                   {
                       Type = 0
                   });
        }
        #endregion

        #region======月比率


        /// <summary>
        /// 获取部门月比率列表数据
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetDepartmentMonthRatioData()
        {
            // Month-ratio queries bind their own search models and return a paged result directly.
            var model = ModelState.Get<VMDepartmentMonthRatioSearchModel>();
            PageData<VMDepartmentMonthRatioModel> list = ReportDataBll.Instance.GetDepartmentMonthRatio(model);
            return Json(list);
        }

        /// <summary>
        /// 获取用户月比率列表数据
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetUserMonthRatioData()
        {
            var model = ModelState.Get<VMUserMonthRatioSearchModel>();
            // User month ratios, with the same pattern as the department query.
            PageData<VMUserMonthRatioModel> list = ReportDataBll.Instance.GetUserMonthRatio(model);
            return Json(list);
        }

        /// <summary>
        /// 获取打印机月比率列表数据
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetPrinterMonthRatioData()
        {
            var model = ModelState.Get<VMPrinterMonthRatioSearchModel>();
            // Printer month ratios, with the same pattern as the department query.
            PageData<VMPrinterMonthRatioModel> list = ReportDataBll.Instance.GetPrinterMonthRatio(model);
            return Json(list);
        }



        #endregion

        /// <summary>
        /// 下载生成的报表文件
        /// </summary>
        /// <returns></returns>
        [Auth]
        public ActionResult DownloadFile()
        {
            // Sends whatever path ReportDataBll currently reports; with no path nothing is written
            // and only the EmptyResult below is returned.
            var path = ReportDataBll.Instance.GetReportPath();
            if (!string.IsNullOrEmpty(path))
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Open))
                {
                    // The whole file is read into one buffer sized from fs.Length.
                    byte[] bytes = new byte[(int)fs.Length];
                    fs.Read(bytes, 0, bytes.Length);
                    fs.Close();
                    Response.Charset = "UTF-8";
                    Response.ContentEncoding = System.Text.Encoding.GetEncoding("UTF-8");
                    //指定返回的是一个不能被客户端读取的流，必须被下载 ;
                    Response.ContentType = "application/octet-stream";
                    //把文件流发送到客户端  
                    Response.AddHeader("Content-Disposition", "attachment; filename=" + Server.UrlEncode("Report.xlsx"));
                    Response.BinaryWrite(bytes);
                    Response.Flush();
                    // Response.End ends the request after the flush, so the EmptyResult below only
                    // matters when no path was found.
                    Response.End();
                }
            }
            return new EmptyResult();
        }


        /// <summary>
        /// 报表定时发送
        /// </summary>
        /// <returns></returns>
        public JsonResult SendReportFile()
        {
            
               // The report id comes from the form field data and is logged before sending. This
               // action has no [Auth], so AuthAttribute's session and permission check does not
               // run for it.
               LogUtils.Info("报表定时发送"+Request.Form["data"],true);
               string ID = Request.Form["data"];
               // The boolean outcome of the send is returned as JSON.
               bool result = ReportDataBll.Instance.SendReport(ID);
               return Json(result);
        }


        /// <summary>
        /// 查询报表设置数据
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetReportSetData()
        {
            // Takes no search input; ReportDataBll decides which settings are returned.
            PageData<VMUserReportSet> list = ReportDataBll.Instance.GetReportSetData();
            return Json(list);
        }

        /// <summary>
        /// 报表设置修改
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult UpdateReportSet()
        {
            VMUserReportSet model= ModelState.Get<VMUserReportSet>();
            // Update, add and manual resend all bind the same VMUserReportSet model.
            bool result = ReportDataBll.Instance.UpdateUserReportSetData(model);
            return Json(result);
        }

        /// <summary>
        /// 删除报表设置
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult DeleteUserReportSet()
        {
            // int.Parse throws on a missing or non-numeric SetId rather than returning false.
            int setId = int.Parse(Request["SetId"]);
            bool result = ReportDataBll.Instance.DeleteUserReportSet(setId);
            return Json(result);
        }

        /// <summary>
        /// 增加报表设
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult AddUserReportSet()
        {
            VMUserReportSet model = ModelState.Get<VMUserReportSet>();
            // Adds a setting from the same model the update action binds.
            bool result = ReportDataBll.Instance.AddUserReportSetData(model);
            return Json(result);
        }
        /// <summary>
        /// 手动发送报表
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult ReSendReportFile()
        {
            VMUserReportSet model = ModelState.Get<VMUserReportSet>();
            // Sends a report now from a posted setting rather than waiting for the schedule.
            bool result = ReportDataBll.Instance.ReSendReport(model);
            return Json(result);
        }
    }
}
