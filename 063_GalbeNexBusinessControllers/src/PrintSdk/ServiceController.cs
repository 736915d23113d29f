/*
 * Serves SDK clients server-side reference data: file backup services, the server clock, license
 * figures and the main print servers. None of the actions reads request data; each only reshapes
 * what a Bll singleton returns.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.Enums;
using CSR.Web.Mvc;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Utility.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Controllers.PrintSdk
{
    [Auth(ServiceType.SDK)]
    public class ServiceController : EncryptController
    {
        /// <summary>
        /// 同步上传文件服务
        /// </summary>
        /// <returns></returns>
        public ActionResult GetFileServiceList()
        {
            List<ServiceInfoModel> list = ServiceInfoBll.Instance.GetList(ServiceType.FileBackup.GetValue());
            return OK(list);
        }

        /// <summary>
        /// 获取服务器时间
        /// </summary>
        /// <returns></returns>
        public ActionResult GetServerTime()
        {
            // Uses the server's local clock, formatted to the minute as year-month-day followed by
            // 24-hour hours:minutes, so seconds are dropped.
            string time = string.Format("{0:yyyy-MM-dd HH:mm}", DateTime.Now);
            return OK(time);
        }

        /// <summary>
        /// 获取过期时间和授权支付ESP余额
        /// </summary>
        /// <returns></returns>
        [HttpPost, License]
        public ActionResult GetLicenseList()
        {
            var list = LicenseBll.Instance.GetLicense();
            // Builds a two-item list in a fixed order, Charge then Quota. First throws if either
            // key is missing from the license entries.
            var charge = new List<KeyValueModel>() { list.First(p => p.Key == "Charge") };
            var quota = new List<KeyValueModel>() { list.First(p => p.Key == "Quota") };
            charge.AddRange(quota);
            return OK(charge);
        }


        /// <summary>
        /// 获取主打印服务器列表
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPrintServiceMainList()
        {
            // Keeps only entries whose IsBackup is 0, so backup servers are excluded.
            List<PrintServiceModel> list = (from p in PrintServiceBll.Instance.GetList() where p.IsBackup == 0 select p).ToList();
            return OK(list);
        }
    }
}
