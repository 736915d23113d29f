/*
 * Handles user sessions for the print SDK, marked Auth(ServiceType.SDK). It covers account, KM and
 * card logins at a printer, card binding, job release on login, permission and user lookups, and
 * an online-user record kept per IP. The login actions share one flow: read and validate the
 * model, load the printer, log in through UserBll, then require both WatchListBll checks before
 * returning the login info. One check covers the printer's print service and the other the printer
 * itself. A login that succeeds but fails either check gets ResultStatus.NoAuthUsePrinter, kept
 * apart from the plain Error() for bad input or a failed login.
 */
using CSR.Logs;
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.PrintSdk
{
    [Auth(ServiceType.SDK)]
    public class UserController : EncryptController
    {

        /// <summary>
        /// 登录
        /// 地址：{servicePath}/BPrintSdk/User/Login
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult Login()
        {
            PrinterLoginParam model = GetData<PrinterLoginParam>();
            if (model != null && ModelState.IsValid(model))
            {
                // The printer must exist before any login is tried. An unknown PrinterId ends in
                // Error() without calling UserBll.
                PrinterInfoModel printerDto = PrinterInfoBll.Instance.Get(model.PrinterId);
                if (printerDto != null)
                {
                    LoginInfoModel logDto = UserBll.Instance.Login(model);
                    // The binding to the printer's print service runs before the null and
                    // watch-list checks below. It is therefore called even when the login failed
                    // or access is then refused.
                    UserBll.Instance.BingUser2PrintService(printerDto, logDto);
                    // Both watch-list checks must pass. Because && stops at the first failure,
                    // ValidPrinterInfo runs only after ValidPrintService passes.
                    if (logDto != null
                        && WatchListBll.Instance.ValidPrintService(printerDto.PrintServiceId, logDto.Id)
                        && WatchListBll.Instance.ValidPrinterInfo(printerDto.Id, logDto.Id))
                    {
                        return OK(logDto);
                    }
                    // Reaching here with a non-null logDto means the login worked but a watch-list
                    // check failed, so the refusal is reported as NoAuthUsePrinter. A failed login
                    // falls through to the generic Error().
                    if (logDto != null)
                    {
                        return Error(ResultStatus.NoAuthUsePrinter, "无权限使用打印机！");
                    }
                }
            }
            return Error();
        }

        /// <summary>
        /// 登录
        /// 地址：{servicePath}/BPrintSdk/User/Login4KM
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult Login4KM()
        {
            PrinterLoginParam model = GetData<PrinterLoginParam>();
            if (model != null && ModelState.IsValid(model))
            {
                PrinterInfoModel printerDto = PrinterInfoBll.Instance.Get(model.PrinterId);
                if (printerDto != null)
                {
                    // Identical to Login except that UserBll.Login4KM does the credential check.
                    // The binding and both watch-list checks follow in the same order.
                    LoginInfoModel logDto = UserBll.Instance.Login4KM(model);
                    UserBll.Instance.BingUser2PrintService(printerDto, logDto);
                    if (logDto != null
                        && WatchListBll.Instance.ValidPrintService(printerDto.PrintServiceId, logDto.Id)
                        && WatchListBll.Instance.ValidPrinterInfo(printerDto.Id, logDto.Id))
                    {
                        return OK(logDto);
                    }
                    if (logDto != null)
                    {
                        return Error(ResultStatus.NoAuthUsePrinter, "无权限使用打印机！");
                    }
                }
            }
            return Error();
        }

        /// <summary>
        /// 获取Color授权
        /// 地址：{servicePath}/BPrintSdk/User/GetColorAuth
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetColorAuth()
        {
            int userId = GetData<int>();
            if (userId > 0)
            {
                // When the per-user ColorAuth value equals ColorAuth.SysConfig, it is replaced by
                // SysConfigBll.GetColorAuth, as in the LPD controller.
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
        /// 刷卡打印登录
        /// 地址：{servicePath}/BClientDrive/User/CardLogin
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult CardLogin()
        {
            // The CardLogon license is checked before the body is read. An unlicensed call gets
            // NotAuthCardLogon even when its input is bad.
            if (!LicenseBll.Instance.IsOpen(LicenseKey.CardLogon))
            {
                return Error(ResultStatus.NotAuthCardLogon, "刷卡打印未授权！");
            }

            CardLoginModel loginModel = GetData<CardLoginModel>();
            if (loginModel != null && ModelState.IsValid(loginModel))
            {
                PrinterInfoModel printer = PrinterInfoBll.Instance.Get(loginModel.PrinterInfoId);
                if (printer != null)
                {
                    // When CardLogin returns null, the action answers OK() with no data rather
                    // than Error(). Only bad input or an unknown printer give Error() in this
                    // action.
                    LoginInfoModel logDto = UserBll.Instance.CardLogin(loginModel.PrinterInfoId, loginModel.CardNo, 0);
                    if (logDto != null)
                    {
                        // Unlike Login, the binding to the print service runs only after a
                        // non-null login result.
                        UserBll.Instance.BingUser2PrintService(printer, logDto);
                        if (WatchListBll.Instance.ValidPrintService(printer.PrintServiceId, logDto.Id)
                            && WatchListBll.Instance.ValidPrinterInfo(printer.Id, logDto.Id))
                        {
                            return OK(logDto);
                        }
                        return Error(ResultStatus.NoAuthUsePrinter, "无权限使用打印机！");
                    }
                    return OK();
                }
            }
            return Error();
        }

        /// <summary>
        /// 登录并发送作业
        /// 地址：{servicePath}/BPrintSdk/User/LoginReleaseJob
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult LoginReleaseJob()
        {
            SdkPrintModel param = GetData<SdkPrintModel>();
            // The model is used directly. UserId and PrinterInfoId go to
            // DocumentBll.LoginReleaseJob with no null or validation check, and its boolean is
            // returned.
            bool result = DocumentBll.Instance.LoginReleaseJob(param.UserId, param.PrinterInfoId);
            return OK(result);
        }

        /// <summary>
        /// 绑定卡号
        /// 地址：{servicePath}/BClientDrive/User/BindCard
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult BindCard()
        {
            UserBindCardModel loginModel = GetData<UserBindCardModel>();
            if (loginModel != null && ModelState.IsValid(loginModel))
            {
                PrinterInfoModel printer = PrinterInfoBll.Instance.Get(loginModel.PrinterInfoId);
                if (printer != null)
                {
                    // UserBll.BindCardLogin receives the whole model. Unlike CardLogin, no
                    // BingUser2PrintService call follows and no CardLogon license check comes
                    // first, and a null result falls through to Error().
                    LoginInfoModel logDto = UserBll.Instance.BindCardLogin(loginModel);
                    if (logDto != null)
                    {
                        if (WatchListBll.Instance.ValidPrintService(printer.PrintServiceId, logDto.Id)
                            && WatchListBll.Instance.ValidPrinterInfo(printer.Id, logDto.Id))
                        {
                            return OK(logDto);
                        }
                        return Error(ResultStatus.NoAuthUsePrinter, "无权限使用打印机！");
                    }
                }
            }
            return Error();
        }

        /// <summary>
        /// 拷贝机授权
        /// 地址：{servicePath}/BPrintSdk/User/IsOfficeCopy
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult IsOfficeCopy()
        {
            int userId = GetData<int>();
            if (userId > 0)
            {
                // Uses the same non-positive-id guard as the LPD IsOfficeCopy.
                bool result = UserBll.Instance.IsOfficeCopy(userId);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 获取User
        /// 地址：{servicePath}/BPrintSdk/User/Get
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Get()
        {
            int userId = GetData<int>();
            if (userId > 0)
            {
                // Three per-user permissions may hold a SysConfig marker, and each is replaced by
                // the matching system setting. IsColorCopy is compared with ColorAuth.SysConfig,
                // while IsCopy and IsScan are compared with IsOperationAuth.SysConfig. For
                // example, a user whose IsCopy equals IsOperationAuth.SysConfig gets
                // SysConfigBll.GetCopyAuth() in the returned model, while other values stay as
                // stored.
                UserInfoModel result = UserBll.Instance.Get(userId);
                if (result.IsColorCopy == (int)ColorAuth.SysConfig)
                {
                    result.IsColorCopy = SysConfigBll.Instance.GetCCopyAuth();
                }
                if (result.IsCopy == (int)IsOperationAuth.SysConfig)
                {
                    result.IsCopy = SysConfigBll.Instance.GetCopyAuth();
                }
                if (result.IsScan == (int)IsOperationAuth.SysConfig)
                {
                    result.IsScan = SysConfigBll.Instance.GetScanAuth();
                }
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 获取User
        /// 地址：{servicePath}/BPrintSdk/User/GetUserIdByAccount
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetUserIdByAccount()
        {
            string loginAccount = GetData<string>();
            // There is no empty-account check here, unlike the LPD GetUserId. A null or empty
            // account reaches UserBll.GetUserId, and its result is always returned through OK.
            int userId = UserBll.Instance.GetUserId(loginAccount);
            return OK(userId);
        }

        /// <summary>
        /// 获取在线用户信息
        /// 地址：{servicePath}/BPrintSdk/User/GetUserOnline
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetUserOnline()
        {
            string ip = GetData<string>();
            // Online users are looked up by IP. An empty IP, or no record for it, gives Error().
            if (!string.IsNullOrEmpty(ip))
            {
                var item = UserOnlineBll.Instance.Get(ip);
                if (item != null)
                {
                    return OK(item);
                }
            }
            return Error();
        }

        /// <summary>
        /// 添加在线用户信息
        /// 地址：{servicePath}/BPrintSdk/User/AddUserOnline
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult AddUserOnline()
        {
            GalbeNex.Business.DTO.Models.UserOnlineModel model = GetData<GalbeNex.Business.DTO.Models.UserOnlineModel>();
            if (model != null && ModelState.IsValid(model))
            {
                // AddOrUpdate receives the validated model, and its boolean, not the stored
                // record, is returned.
                bool result = UserOnlineBll.Instance.AddOrUpdate(model);
                return OK(result);
            }
            return Error();
        }
    }
}
