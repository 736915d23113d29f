/*
 * Handles the printer list and each printer's monitor-status and e-mail settings.
 * GetPrintMonitorStatus splits all known monitor statuses into those enabled for a printer and
 * those still available, and adds the printer's e-mails, so the client can show two pick lists.
 * UpdatePrinterSettings takes the chosen status ids and e-mails back as comma-separated strings
 * and saves them through BSPrinterBll.
 */
using CSR.Web.Mvc;
using GalbeNex.Web.Bll;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;


namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class BSPrinterController : BaseController
    {
        /// <summary>
        /// 获取打印机表数据
        /// </summary>
        /// <returns></returns>
        public JsonResult GetPrinterData()
        {
            var model = ModelState.Get<PageParameter>();
            if (model == null)
            {
                return null;
            }
            var data = BSPrinterBll.GetPrintServices(model);
            if (data != null)
            {
                return Json(data);
            }
            return null;
        }

        /// <summary>
        /// 获取打印机状态信息
        /// </summary>
        /// <returns></returns>
        public JsonResult GetPrintMonitorStatus()
        {
            string printId = Request["printID"];
            int pID = 0;
            Int32.TryParse(printId, out pID);
            // A missing or non-numeric printID parses to 0 and returns a null result.
            if (pID <= 0)
            {
                return null;
            }
            List<MonitorStatusInfo> ltMonitorInfo = BSPrinterBll.GetMoinStatusInfos();
            List<int> ltMonitorId = BSPrinterBll.GetPrintMonitorStatus(pID);
            List<MonitorStatusInfo> substractMonitorInfo = null;
            if (ltMonitorInfo != null && ltMonitorInfo.Count > 0 && ltMonitorId != null)
            {
                // Maps each enabled id to its full catalog entry, in the order of the enabled ids.
                // An id with no matching entry becomes null: ids [2,5] against catalog ids 1 to 4
                // give [entry 2, null].
                substractMonitorInfo = ltMonitorId.Select(i => ltMonitorInfo.Find(p => p.ID == i)).ToList();
            }
            // Starts as the full catalog, so when no ids are enabled every status is offered as
            // available.
            List<MonitorStatusInfo> addtractMonitorInfo = ltMonitorInfo;
            if (ltMonitorId != null && ltMonitorId.Count > 0)
            {
                // Keeps the catalog entries whose ID matches none of the enabled ids. For example,
                // catalog 1,2,3 with enabled [2] leaves 1 and 3.
                addtractMonitorInfo =
               ltMonitorInfo.Select(monitorStatusInfo => new { monitorStatusInfo, result = ltMonitorId.All(i => monitorStatusInfo.ID != i) })
                   .Where(c => c.result)
                   .Select(c => c.monitorStatusInfo)
                   .ToList();
            }
            List<string> ltEmails = BSPrinterBll.GetPrintMonitorEmails(pID);

            return Json(new { lessMonitorInfos = substractMonitorInfo, moreMonitorInfos = addtractMonitorInfo, ltEmails = ltEmails });
        }

        /// <summary>
        /// 设置打印后台提示
        /// </summary>
        /// <returns></returns>
        public JsonResult UpdatePrinterSettings()
        {
            string ltEmailsStr = Request["ltEmails"];
            string ltMonitorsStr = Request["ltMonitors"];
            int pID = 0;
            Int32.TryParse(Request["pID"], out pID);
            // Requires a session user and a positive printer id; otherwise the result is null.
            if (SessionUtils.UserInfo == null||pID <= 0)
            {
                return null;
            }
            var user = SessionUtils.UserInfo;
            int uID = user.Id;
            var ltEmails = new List<string>();
            var ltMonitors = new List<int>();
            if (!string.IsNullOrEmpty(ltEmailsStr))
            {
                // Entries are kept exactly as split, without trimming, so a space after a comma
                // stays at the start of the next e-mail.
                ltEmails = ltEmailsStr.Split(',').ToList();
            }
            if (!string.IsNullOrEmpty(ltMonitorsStr))
            {

                // Each comma-separated item is parsed. A non-numeric item becomes 0 and is still
                // added, so 3,x,5 yields [3,0,5].
                foreach (var s in ltMonitorsStr.Split(','))
                {
                    int id = 0;
                    Int32.TryParse(s, out id);
                    ltMonitors.Add(id);
                }
            }
            if (BSPrinterBll.AddPrintMonitorConfig(new PrintMonitorConfigInfo
            {
                PrintServiceId = pID,
                MonitorStatus = ltMonitors,
                Email = ltEmails,
                OperationUserId = uID
            }))
            {
                // Success is signalled with the string ok; a failed save gives a null result.
                return Json("ok");
            }
            return null;

        }
    }
}
