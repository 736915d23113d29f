/*
 * Gives SDK services access to printer records kept by PrinterSdkInfoBll, PrinterInfoBll and
 * SdkServiceBll. It covers lookups by FTP URL, IP or serial number, bulk printer registration and
 * configuration updates. The lookups return Error when input is empty or nothing is found.
 * MFPSetFaild, GetSdkInfos and RegisterSerialNo pass their input straight through and answer OK
 * once the call returns. Get is the only action tied to the caller: it resolves the SDK service
 * from the session key first.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Utility.Attributes;
using System.Collections.Generic;

namespace GalbeNex.Business.Controllers.PrintSdk
{
    /// <summary>
    /// 打印机SDK安装程序功能集合。
    /// </summary>
    [Auth(ServiceType.SDK)]
    public class PrinterSdkInfoController : EncryptController
    {
        /// <summary>
        /// 获取指定服务的打印机信息；
        /// 主要是FTP,SDK版本生成传真格式存放的目录，定时器获取这些目录来生成文件传真邮件到Ews-fax
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Get()
        {
            string serviceFtpUrl = GetData<string>();
            if (!string.IsNullOrEmpty(serviceFtpUrl))
            {
                // Three lookups depend on each other. The session key resolves the calling SDK
                // service; its Id plus the posted FTP URL resolve a record id; that id together
                // with the service object yields the entity. A failure at any step falls through
                // to Error.
                var sdkService = SdkServiceBll.Instance.Get(GalbeNex.Business.Common.SessionUtils.Key);
                if (sdkService != null)
                {
                    var Id = GalbeNex.Business.Bll.PrinterSdkInfoBll.Instance.GetId(sdkService.Id, serviceFtpUrl);
                    // An id of 0 or less means there is no record for this service and URL.
                    if (Id > 0)
                    {
                        var entity = GalbeNex.Business.Bll.PrinterSdkInfoBll.Instance.Get(Id, sdkService);
                        return OK(entity);
                    }
                }
            }
            return Error();
        }

        /// <summary>
        /// 根据IP获取打印信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPrinterInfo()
        {
            string ipaddress = GetData<string>();
            if (!string.IsNullOrEmpty(ipaddress))
            {
                var printerInfo = GalbeNex.Business.Bll.PrinterInfoBll.Instance.GetPrinterInfoByIP(ipaddress);
                if (printerInfo != null)
                {
                    return OK(printerInfo);
                }
            }
            return Error();
        }

        [HttpPost]
        public ActionResult MFPSetFaild()
        {
            int id = GetData<int>();
            // The id is forwarded without a range check, and the OK response carries no result.
            GalbeNex.Business.Bll.PrinterSdkInfoBll.Instance.MFPSetFaild(id);
            return OK();
        }

        /// <summary>
        /// 获取SDK信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetSdkInfos()
        {
            var id = GetData<int>();
            // Any id, including 0, is forwarded, and the list is returned whether or not it has
            // entries.
            var list = SdkServiceBll.Instance.GetSdkInfos(id);
            return OK(list);
        }

        /// <summary>
        /// 批量新增打印机信息。
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult AutoAddPrinter()
        {
            var list = GetData<List<InstallPrinterModel>>();
            if (list != null)
            {
                // Every item is validated before anything is saved. The first invalid item rejects
                // the whole batch, so nothing from it is added.
                foreach (InstallPrinterModel item in list)
                {
                    if (!ModelState.IsValid(item))
                        return Error();
                }
                // An empty list passes the loop and reaches Add, and its boolean result is
                // returned under OK even when it is false.
                bool result = PrinterInfoBll.Instance.Add(list);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 根据序列号获取打印机信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPrinterInfoBySerialNo()
        {
            string serialno = GetData<string>();
            if (!string.IsNullOrEmpty(serialno))
            {
                var printerInfo = PrinterInfoBll.Instance.GetPrinterInfoBySerialNo(serialno);
                if (printerInfo != null)
                {
                    return OK(printerInfo);
                }
            }
            return Error();
        }

        /// <summary>
        /// 记录序列
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult RegisterSerialNo()
        {
            KeyValueModel data = GetData<KeyValueModel>();
            // Key and Value are forwarded as received, without the emptiness checks used by the
            // other actions.
            PrinterInfoBll.Instance.RegisterSerialNo(data.Key, data.Value);
            return OK();
        }

        /// <summary>
        /// 更新配置参数
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult UpdataConfigData()
        {
            PrinterSdkConfigDataModel data = GetData<PrinterSdkConfigDataModel>();
            if (data != null)
            {
                // Only the model's Id and KeyValue are used, and the update result is returned
                // as-is.
                var result = PrinterSdkInfoBll.Instance.UpdateConfigData(data.Id, data.KeyValue);
                return OK(result);
            }
            return Error();
        }
    }
}
