/*
 * Serves the SNMP meter-reading service. It finds the print service tied to the calling service's
 * serial number, runs a backup check, lists installed printers and gives the maximum reading
 * interval. It also stores meter readings, alerts and first readings, each posted as a list. None
 * of these actions carries HttpPost or checks its input; the values read go to SNMPServiceBll as
 * they are.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System.Collections.Generic;

namespace GalbeNex.Business.Controllers.MeterRead
{
    /// <summary>
    /// Sdk
    /// </summary>
    [Auth(ServiceType.SNMP)]
    public class SNMPServiceController : EncryptController
    {
        /// <summary>
        /// 取得打印服务
        /// </summary>
        /// <returns></returns>
        public ActionResult GetPrintService()
        {
            // The caller is identified by the session key, not by the request body. The
            // SerialNumber of its service record selects the print service.
            var serviceInfo = ServiceInfoBll.Instance.Get(SessionUtils.Key);
            var result = PrintServiceBll.Instance.GetForSerialNumber(serviceInfo.SerialNumber);
            return OK(result);
        }

        /// <summary>
        /// SNMP服务备机检查
        /// </summary>
        /// <returns></returns>
        public ActionResult SNMPServiceBackupCheck()
        {
            var printServiceId = GetData<int>();
            var flg = SNMPServiceBll.Instance.SNMPServiceBackupCheck(printServiceId);
            // Both branches answer OK, so a failed backup check is reported as OK(false), never as
            // Error().
            if (flg)
            {
                return OK(true);
            }
            return OK(false);
        }

        /// <summary>
        /// 取得打印机信息列表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetPrinters()
        {
            var printServiceId = GetData<int>();

            // The print service id is passed unchecked, and the printer list is returned as
            // SNMPServiceBll builds it.
            var list = SNMPServiceBll.Instance.GetInstalPrinters(printServiceId);
            return OK(list);
        }

        /// <summary>
        /// 获取读数最大时间间隔
        /// </summary>
        /// <returns></returns>
        public ActionResult GetAlertTimeSpan()
        {
            var time = SNMPServiceBll.Instance.GetAlertTimeSpan();
            return OK(time);
        }

        /// <summary>
        /// 更新读数信息
        /// </summary>
        /// <returns></returns>
        public ActionResult UpdateMeterReadData()
        {
            // The list is passed on without a null or empty check, and the action returns OK()
            // with no data.
            var list = GetData<List<PrinterMeterReadingDataModel>>();
            SNMPServiceBll.Instance.UpdatePrinterMeterReadData(list);
            return OK();
        }

        /// <summary>
        /// 更新警报信息
        /// </summary>
        /// <returns></returns>
        public ActionResult UpdatePrinterAlertData()
        {
            var list = GetData<List<PrinterAlertModel>>();
            // Same pattern as UpdateMeterReadData: the alert list goes unchecked to
            // UpdatePrinterAlter, and OK() carries no data.
            SNMPServiceBll.Instance.UpdatePrinterAlter(list);
            return OK();
        }

        /// <summary>
        /// 更新新装机时的读数信息
        /// </summary>
        /// <returns></returns>
        public ActionResult FirstMeterReading()
        {
            // Takes the same PrinterMeterReadingDataModel list as UpdateMeterReadData but sends it
            // to SNMPServiceBll.FirstMeterReading instead.
            var list = GetData<List<PrinterMeterReadingDataModel>>();
            SNMPServiceBll.Instance.FirstMeterReading(list);
            return OK();
        }
    }
}
