/*
 * Serves the LPD print service, marked Auth(ServiceType.LPDService). It covers user lookups by
 * login account or id, amount and money balance, colour and print permissions, office-copy
 * permission, and the print service id for a serial number. It also creates document numbers and
 * submits jobs. Most actions read one scalar from the body, reject empty strings or non-positive
 * ids with Error(), and return the Bll value through OK. The two permission actions resolve a
 * per-user setting that may defer to system configuration.
 */
using CSR.Logs;
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.LPD
{
    [Auth(ServiceType.LPDService)]
    public class UserController : EncryptController
    {
        /// <summary>
        /// 获取userid
        /// 地址：{servicePath}/BPrintService/User/GetUserId
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetUserId()
        {
            string loginAccount = GetData<string>();
            // An empty or null account is refused. A non-empty one goes to UserBll.GetUserId, and
            // whatever id comes back is sent through OK, so no returned value is turned into
            // Error() here.
            if (!string.IsNullOrEmpty(loginAccount))
            {
                int userId = UserBll.Instance.GetUserId(loginAccount);
                return OK(userId);
            }
            return Error();
        }

        /// <summary>
        /// 获取用户信息
        /// 地址：{servicePath}/BPrintService/User/GetUserInfo
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetUserInfo()
        {
            int userId = GetData<int>();
            // A positive id returns the UserBll record through OK, even if it is null. Only
            // non-positive ids give Error().
            if (userId > 0)
            {
                UserInfoModel result = UserBll.Instance.Get(userId);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 获取用户数额
        /// 地址：{servicePath}/BPrintService/User/GetUserAmount
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetUserAmount()
        {
            int userId = GetData<int>();
            if (userId > 0)
            {
                UserAmountModel result = UserAmountBll.Instance.Get(userId);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 获取用户余额
        /// 地址：{servicePath}/BPrintService/User/GetUserMoney
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetUserMoney()
        {
            int userId = GetData<int>();
            if (userId > 0)
            {
                long result = UserMoneyBll.Instance.Get(userId);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 获取Color授权
        /// 地址：{servicePath}/BPrintService/User/GetColorAuth
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetColorAuth()
        {
            int userId = GetData<int>();
            if (userId > 0)
            {
                // The user's ColorAuth is an integer. If it equals the ColorAuth.SysConfig value,
                // the user defers to the system-wide setting, which replaces it; any other value
                // is returned as stored. For example, a user stored with the SysConfig value gets
                // whatever SysConfigBll.GetColorAuth returns.
                int result = UserBll.Instance.Get(userId).ColorAuth;
                if (result == ColorAuth.SysConfig.GetValue())
                {
                    result = SysConfigBll.Instance.GetColorAuth();
                }
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 获取Print授权
        /// 地址：{servicePath}/BPrintService/User/GetPrintAuth
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPrintAuth()
        {
            int userId = GetData<int>();
            if (userId > 0)
            {
                // Same resolution as GetColorAuth, but it compares against PrintAuth.SysConfig and
                // falls back to SysConfigBll.GetPrintAuth.
                int result = UserBll.Instance.Get(userId).PrintAuth;
                if (result == PrintAuth.SysConfig.GetValue())
                {
                    result = SysConfigBll.Instance.GetPrintAuth();
                }
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 生成作业编号
        /// 地址：{servicePath}/BPrintService/User/CreateDocNo
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult CreateDocNo()
        {
            string result = SequenceInfoBll.Instance.CreateDocNo();
            // The service record for the current session key supplies the name, machine name and
            // IP written to the debug log. The log line is built after the number has already been
            // created.
            var serviceInfo = ServiceInfoBll.Instance.Get(SessionUtils.Key);
            LogUtils.Debug("【生成作业编号】" + result + ", " + serviceInfo.Name + ", " + serviceInfo.MachineName + "(" + serviceInfo.IpAddress + ")", true);
            return OK(result);
        }

        /// <summary>
        /// 获取打印服务Id
        /// 地址：{servicePath}/BPrintService/User/GetPrinterServerId
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPrinterServerId()
        {
            string sn = GetData<string>();
            // The serial number string must be non-empty. The result from PrintServiceBll is then
            // returned as is.
            if (!string.IsNullOrEmpty(sn))
            {
                var result = PrintServiceBll.Instance.GetPrinterServerId(sn);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 拷贝机授权
        /// 地址：{servicePath}/BPrintService/User/IsOfficeCopy
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult IsOfficeCopy()
        {
            int userId = GetData<int>();
            // Non-positive ids give Error(). Otherwise UserBll.IsOfficeCopy's boolean is returned.
            if (userId > 0)
            {
                bool result = UserBll.Instance.IsOfficeCopy(userId);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 提交作业
        /// 地址：{servicePath}/BPrintService/User/SubmitDocument
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult SubmitDocument()
        {
            DocumentSubmitModel model = GetData<DocumentSubmitModel>();
            // Same checks as the Drive Submit. A null or invalid model, or a false result from
            // DocumentBll.Add, returns Error(), and success returns OK(true).
            if (model != null && ModelState.IsValid(model))
            {
                bool flg = DocumentBll.Instance.Add(model);
                if (flg)
                {
                    return OK(flg);
                }
            }
            return Error();
        }
    }
}
