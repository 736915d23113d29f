/*
 * Exposes operations-management queries and actions as JSON endpoints under authorization. Each
 * action reads its input from the request, through ModelState.Get, a named field or a JSON string.
 * It passes that input to a business-layer class and returns the result unchanged, except where a
 * missing value is mapped to false. The actions share no state.
 */
using CSR.Web.Mvc;

using GalbeNex.Web.Bll;

using GalbeNex.Web.ViewModels;



namespace GalbeNex.Web.Controllers;

/// <summary>

/// 运营管理控制器

/// </summary>

[Auth]

public class OperationManagerController : BaseController

    {

        /// <summary>

        /// 获取打印列表

        /// </summary>

        /// <returns></returns>

        public JsonResult GetPrintMonitorList()

        {

            // Returns paged printer status rows, filtered by the VMPrinterStatusSearchParam taken
            // from the request.
            PageData<VMPrinterStatusMonitorInfo> list = BSPrinterBll.GetPrintStatusMonitorList(ModelState.Get<VMPrinterStatusSearchParam>());

            return Json(list);

        }



        /// <summary>

        /// 获取监控表绿色网络数据

        /// </summary>

        /// <returns></returns>

        public JsonResult GetNetworkPageData()

        {

            PageParameter pageParameter = ModelState.Get<PageParameter>();

            PageData<VMPrinterNetReadMonthDataModel> list = OperationManagerBll.Instance.GetNetworkPageData(pageParameter);

            return Json(list);

        }



        /// <summary>

        /// 获取自动抄表参数

        /// </summary>

        /// <returns></returns>

        public JsonResult GetMeterReadingDay()

        {

            VMUserReportSet userReportSet = OperationManagerBll.Instance.GetPrinterNetReadSet();

            // With no stored settings the client gets false instead of an object, so callers must
            // check the type of the reply.
            if (userReportSet == null)

            {

                return Json(false);

            }



            return Json(userReportSet);

        }



        /// <summary>

        /// 获取打印机通讯管理表格数据

        /// </summary>

        /// <returns></returns>

        public JsonResult GetPrinterPageData()

        {

            VMPrintSearchParam param = ModelState.Get<VMPrintSearchParam>();

            // Makes the same call as PrintServerController.GetPrintPageData, so both endpoints
            // return the same paged printer data.
            PageData<VMPrint> list = PrintServerBll.Instance.GetPrintList(param);

            return Json(list);

        }



        /// <summary>

        /// 更新自动抄表参数

        /// </summary>

        /// <returns></returns>

        public JsonResult UpdateMeterReadingDay()

        {

            var monthDayStr = base.Request["monthDay"];

            // A missing or empty monthDay returns false and leaves the settings untouched. A
            // non-numeric value makes int.Parse throw.
            if (!string.IsNullOrEmpty(monthDayStr))

            {

                var monthDay = int.Parse(monthDayStr);

                var result = OperationManagerBll.Instance.UpdateMeterReadingDay(monthDay);

                return Json(result);

            }



            return Json(false);

        }



        /// <summary>

        /// 获取打印机告警信息

        /// </summary>

        /// <returns></returns>

        public JsonResult GetPrinterAlerPageData()

        {

            VMPrinterAlertPageParam param = ModelState.Get<VMPrinterAlertPageParam>();

            PageData<VMPrinterAlertModel> data = OperationManagerBll.Instance.GetPrinterAlertPageData(param);

            return Json(data);

        }



        /// <summary>

        /// 获取打印机使用情况报表

        /// </summary>

        /// <returns></returns>

        public JsonResult GetPrinterUesRatioPageData()

        {

            VMPrinterUseRatioPageParam param = ModelState.Get<VMPrinterUseRatioPageParam>();

            PageData<VMPrinterUseRatioModel> data = OperationManagerBll.Instance.GetPrinterUesRatioPageData(param);

            return Json(data);

        }



        /// <summary>

        /// 手动发送抄表

        /// </summary>

        public JsonResult SendManualMeterReading()

        {

            // Triggers a send with no request input. The reply is true whatever the business call
            // returns, unless it throws.
            OperationManagerBll.Instance.SendManualMeterReading();

            return Json(true);

        }



        /// <summary>

        /// 手动发送抄表

        /// </summary>

        public JsonResult ManualSendMeterReading()

        {

            // Unlike SendManualMeterReading, this resends using settings posted as JSON in the
            // form field key. It returns ReSendReport's result.
            var param = CSR.Common.JsonUtils.Deserialize<VMUserReportSet>(Request.Form["key"]);

            var result=ReportDataBll.Instance.ReSendReport(param);

            return Json(result);

        }



        /// <summary>

        /// 实时数据

        /// </summary>

        /// <returns></returns>

        public JsonResult GetRealTimeData()

        {

           // Takes no request parameters and returns OperationManagerBll's real-time data as it
           // comes.
           var list= OperationManagerBll.Instance.GetRealTimeData();

            return Json(list);

        }

    }
