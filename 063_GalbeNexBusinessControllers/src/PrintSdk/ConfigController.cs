/*
 * Lets an SDK client ask whether a license key is switched on and read the system email
 * configuration, both through BLL singletons.
 */
using System;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using CSR.Web.Mvc;

namespace GalbeNex.Business.Controllers.PrintSdk
{
    /// <summary>
    /// 获取配置
    /// </summary>
    [Auth(ServiceType.SDK)]
    public class ConfigController:EncryptController
    {
        /// <summary>
        /// 授权是否开启
        /// </summary>
        [HttpPost]
        public ActionResult GetIsOpen()
        {
            var key = GetData<int>();
            // The int must name a defined LicenseKey other than AD360 before it is cast and passed
            // to LicenseBll.IsOpen; any other value returns Error.
            if (key != LicenseKey.AD360.GetValue() && Enum.IsDefined(typeof(LicenseKey), key))
            {
                var result = LicenseBll.Instance.IsOpen((LicenseKey)key);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 系统配置邮箱
        /// </summary>
        public ActionResult GetEmail()
        {
            // The email configuration is returned in OK whatever its value, including null.
            var model = SysConfigBll.Instance.GetEmail();
            return OK(model);
        }
    }
}
