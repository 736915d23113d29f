/*
 * Serves the email relay service with two lookups. One returns the value of SysConfigBll.GetEmail.
 * The other returns the printer found for an address written as four dot-separated parts.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.EmailRelay
{
    /// <summary>
    /// EmailRelay控制器
    /// </summary>
    [Auth(ServiceType.EmailRelay)]
    public class ServiceController : EncryptController
    {
        /// <summary>
        /// 获取邮箱
        /// 地址：{servicePath}/BEmailRalay/Service/GetEmail
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        public ActionResult GetEmail()
        {
            var result = SysConfigBll.Instance.GetEmail();

            return OK(result);
        }

        /// <summary>
        /// 根据IP获取打印机
        /// </summary>
        /// <returns></returns>
        public ActionResult GetPrinterByIP()
        {
            var serverIp = GetData<string>();
            var ipArr = (serverIp ?? "").Split('.');
            if (ipArr == null || ipArr.Length != 4) return Error();

            return OK(PrinterInfoBll.Instance.GetPrinterByIP(serverIp));
        }

    }
}
