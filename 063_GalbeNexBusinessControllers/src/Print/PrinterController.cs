/*
 * Provides the printer endpoints used by a print service: reading one printer, replacing the
 * service's installed printer list, checking monitor status, locking and unlocking a printer,
 * listing the service's printers and testing whether a printer has an SDK record. Single-id
 * actions refuse ids of 0 or below with Error(). Update and GetList instead resolve the calling
 * service from SessionUtils.Key and require its ServiceType to be PrintService. The work itself is
 * done by the PrinterInfoBll, PrinterMonitorStatusBll and PrinterSdkInfoBll singletons.
 */
using System.Collections.Generic;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using CSR.Web.Mvc;

namespace GalbeNex.Business.Controllers.Print
{
    /// <summary>
    /// 打印机WebApi
    /// </summary>
    [Auth(ServiceType.PrintService)]
    public class PrinterController : EncryptController
    {

        /// <summary>
        /// 获取打印机信息
        /// </summary>
        [HttpPost]
        public ActionResult Get()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                var result = PrinterInfoBll.Instance.Get(id);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 更新打印机
        /// </summary>
        [HttpPost]
        public ActionResult Update()
        {
            // The printer list is read before the service lookup, but nothing is written unless
            // the list is non-null and the service exists with PrintService type.
            var printers = GetData<List<PrinterInfoModel>>();
            var serviceModel = PrintServiceBll.Instance.GetForKey(SessionUtils.Key);
            if (serviceModel != null && serviceModel.ServiceType == ServiceType.PrintService.GetValue() && printers != null)
            {
                // A backup service (IsBackup other than 0) skips UpdateInstall yet still receives
                // OK(true), so the reply does not show whether the list was stored.
                if (serviceModel.IsBackup == 0)
                {
                    PrinterInfoBll.Instance.UpdateInstall(serviceModel.Id, printers);
                }
                return OK(true);
            }
            return Error();
        }

        /// <summary>
        /// 是否监视状态
        /// </summary>
        [HttpPost]
        public ActionResult IsMonitorStatus()
        {
            var monitorModel = GetData<PrinterMonitorModel>();
            // Besides being non-null, the monitor model must pass ModelState.IsValid before the
            // status check runs.
            if (monitorModel != null && ModelState.IsValid(monitorModel))
            {
                var result = PrinterMonitorStatusBll.Instance.IsMonitorStatus(monitorModel);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 锁定
        /// </summary>
        [HttpPost]
        public ActionResult Lock()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                var result = PrinterInfoBll.Instance.Lock(id);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 解锁
        /// </summary>
        [HttpPost]
        public ActionResult ReleaseLock()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                // Any result of ReleaseLock is not used; the reply is OK(true) whenever the id is
                // positive.
                PrinterInfoBll.Instance.ReleaseLock(id);
                return OK(true);
            }
            return Error();
        }

        /// <summary>
        /// 获取本服务上在用的打印机
        /// </summary>
        [HttpPost]
        public ActionResult GetList()
        {
            var printServiceModel = PrintServiceBll.Instance.GetForKey(SessionUtils.Key);
            if (printServiceModel != null && printServiceModel.ServiceType == ServiceType.PrintService.GetValue())
            {
                // Only printers for the calling service's Id are fetched; no service id is taken
                // from the payload.
                var result = PrinterInfoBll.Instance.GetList(printServiceModel.Id);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 是否为SDK打印机
        /// </summary>
        [HttpPost]
        public ActionResult IsSdk()
        {
            var printerId = GetData<int>();
            if (printerId > 0)
            {
                // A printer counts as SDK when PrinterSdkInfoBll.Get finds a record for its id; a
                // missing record gives OK(false), not Error.
                var result = PrinterSdkInfoBll.Instance.Get(printerId) != null;
                return OK(result);
            }
            return Error();
        }
    }
}
