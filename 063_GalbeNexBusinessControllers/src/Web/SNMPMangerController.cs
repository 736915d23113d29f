/*
 * Exposes meter-reading and printer-alert operations as POST actions. Each action calls the shared
 * SNMPServiceBll instance, except the net-read setting, which comes from ReportDataBll. The result
 * is wrapped with OK or Error. Only the paged month-data query validates its input and turns a
 * null result into Error. The other actions pass their payload, or nothing, straight through and
 * always answer OK. SendManualMeterReading is the one action that chains two calls: it feeds the
 * main-printer list it fetches into the manual read.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Common;

namespace GalbeNex.Business.Controllers.Web
{
    [Auth(ServiceType.Web)]
    public class SNMPMangerController : EncryptController
    {
        [HttpPost]
        public ActionResult GetPageList()
        {
            // Error covers three cases alike: a missing payload, a payload that fails model
            // validation, and a null month-data result. The caller cannot tell these apart.
            var data = GetData<PageDataParamModel>();
            if (data != null && ModelState.IsValid<PageDataParamModel>(data))
            {
                var result = SNMPServiceBll.Instance.GetMeterReadingMonthData(data);
                if (result != null)
                {
                    return OK(result);
                }
            }

            return Error();
        }
        [HttpPost]
        public ActionResult GetMeterReadingDay()
        {
            var day = SNMPServiceBll.Instance.GetMeterReadingDay();

            return OK(day);
        }
        [HttpPost]
        public ActionResult UpdateMeterReadingDay()
        {           
            var data = GetData<MeterReadingDayUpdateModel>();
            
            // The reading day and the operating user id are taken from the payload and passed as
            // separate arguments. Whatever the update returns is sent back under OK.
            var result = SNMPServiceBll.Instance.UpdatemeterReadingDay(data.MeterReadingDay, data.OperationUserId);

            return OK(result);
        }

        [HttpPost]
        public ActionResult GetPrinterAlert()
        {
            //获取参数
            var data = GetData<PrinterAlerPageParam>();
            // PrinterId is passed on its own and also inside the whole paging model, so the
            // business call receives it twice.
            var result = SNMPServiceBll.Instance.GetPrinterAlertData(data.PrinterId, data);

            return OK(result);
        }

        [HttpPost]
        public ActionResult SendManualMeterReading()
        {
            //获取主打印机信息
            var printerList = SNMPServiceBll.Instance.GetMainPrinterService();
            // The printer list from the previous call is handed over as is. The action reports OK
            // with no payload once the manual read call returns.
            SNMPServiceBll.Instance.SendManualMeterRead(printerList);
            return OK();
        }
        /// <summary>
        /// 获取设备当前抄表数据
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetCurrentMeterReadingingData()
        {
            var result = SNMPServiceBll.Instance.GetCurrentMeterReadingingData();
            return OK(result);
        }
        /// <summary>
        /// 获取是否开启打印机抄表
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPrinterNetReadSet()
        {
            var result = ReportDataBll.Instance.GetPrinterNetReadSet();
            return OK(result);
        }
        [HttpPost]
        public ActionResult GetRealTimeMeterReadingData()
        {
            var result = SNMPServiceBll.Instance.GetRealTimeMeterReadingData();
            return OK(result);
        }
    }
}
