/*
 * Serves read-only configuration to the Drive client: the license entries and whether one license
 * is on, plus system settings for account auth, auth method, print output type and password
 * complexity, the approval user list and text-mark setting, and a description of the client
 * driver. Most actions call one singleton Bll through Instance and wrap its value in OK. A few
 * first read a scalar from the request body with GetData. Only GetIsOpen checks its input and can
 * answer Error().
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System;
using System.Collections.Generic;

namespace GalbeNex.Business.Controllers.Drive
{
    /// <summary>
    /// 配置信息控制器
    /// </summary>
    [Auth(ServiceType.Drive)]
    public class ConfigController : EncryptController
    {
        /// <summary>
        /// 获取授权信息
        /// 地址：{servicePath}/BClientDrive/Config/GetLicense
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetLicense()
        {
            // Takes no request input and returns the license entries as key/value pairs exactly as
            // LicenseBll gives them.
            List<KeyValueModel> result = LicenseBll.Instance.GetLicense();
            return OK(result);
        }

        /// <summary>
        /// 授权是否开通
        /// 地址：{servicePath}/BClientDrive/Config/GetIsOpen
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetIsOpen()
        {
            // The license to test arrives as a bare integer, not as the enum.
            int license = GetData<int>();
            // Two guards run before the cast. The None value is refused, and so is any integer
            // that is not a member of LicenseKey. Only defined, non-None keys reach IsOpen, and
            // everything else falls through to Error().
            if (license != LicenseKey.None.GetValue()
                && Enum.IsDefined(typeof(LicenseKey), license)
                )
            {
                // The integer is cast back to LicenseKey only after the guard above, so IsOpen
                // never receives an undefined key from this action.
                bool result = LicenseBll.Instance.IsOpen((LicenseKey)license);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 获取账户授权配置
        /// 地址：{servicePath}/BClientDrive/Config/GetAccountAuth
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetAccountAuth()
        {
            bool result = SysConfigBll.Instance.GetAccountAuth();
            return OK(result);
        }

        /// <summary>
        /// 获取身份认证方式
        /// 地址：{servicePath}/BClientDrive/Config/GetAuthMethod
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetAuthMethod()
        {
            int result = SysConfigBll.Instance.GetAuthMethod();
            return OK(result);
        }

        /// <summary>
        /// 获取打印输出方式
        /// 地址：{servicePath}/BClientDrive/Config/GetPrintOutputType
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPrintOutputType()
        {
            int result = SysConfigBll.Instance.GetPrintOutputType();
            return OK(result);
        }

        /// <summary>
        /// 获取客户端驱动程序
        /// 地址：{servicePath}/BClientDrive/Config/GetClientDriveVersion
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetClientDriveVersion()
        {
            // The requested driver type only fills ClientDriveType in the reply. It selects
            // nothing else in this action.
            int clientDriveType = GetData<int>();

            var model = new ClientDriveInfoModel();
            model.Version = "1.0.0.0";
            model.ClientDriveType = clientDriveType;
            model.Path = string.Empty;
            model.FileServiceList = new List<ServiceInfoModel>();
            return OK(model);
        }

        /// <summary>
        /// 取得用户列表
        /// 地址：{servicePath}/BEngine/ApprovalConfig/GetApprovalUserList
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetApprovalUserList()
        {
            // The user id is not range-checked, so zero or negative values go straight to
            // ApprovalBll, and its list is returned as is.
            int userId = GetData<int>();
            var list = ApprovalBll.Instance.GetApprovalUserList(userId);
            return OK(list);
        }

        /// <summary>
        /// 获取审批时是否用文字标记
        /// 地址：{servicePath}/BClientDrive/Config/GetIsApplyText
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetIsApplyText()
        {
            // Takes no request input. The value type is whatever ApprovalConfigBll returns, and it
            // is sent back unchanged.
            var result = ApprovalConfigBll.Instance.GetIsApplyText();
            return OK(result);
        }

        /// <summary>
        /// 获取是否设置了密码的复杂性为 强密码
        /// 地址：{servicePath}/BClientDrive/Config/GetPwdComplex
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPwdComplex()
        {
            var result = SysConfigBll.Instance.GetPwdComplex();
            return OK(result);
        }
    }
}
