/*
 * Connects printers to the QR-code service and logs users in at the printer. Register gives the
 * service this server's callback address, and GetQrCode requests a dynamic code for a printer.
 * QrCodeCallback handles the scan that follows: it logs the user in at that printer or sends the
 * printer to a binding page. Logins record the user under a node id built from the printer IP by
 * GetMfpNode, tell the terminal to log in with app details from GetQualetiaAppNo, and release held
 * print jobs once the terminal accepts. CardRegister only opens the binding page.
 */
using TORTALIN.DradevioMFP;
using Newtonsoft.Json;
using CSR.Logs;
using GARVAREN.Entity;
using GalbeNex.Business.DTO;
using GalbeNex.SDK.Dradevio.Common;
using GalbeNex.SDK.DradevioMFP.Common;
using System;
using System.Collections.Generic;
using AppContext = GalbeNex.SDK.DradevioMFP.Common.AppContext;

namespace GalbeNex.SDK.DradevioMFP
{
    public class QualetiaServer
    {
        /// <summary>
        /// Built once, when the class is first used. With no service address configured it is only
        /// the path, which is why Register checks the address first; GetQrCode does not check it.
        /// </summary>
        private static string _qualetiaUrl = ConfigUtils.QualetiaYwAddress + "/api/Client/SendMsg";

        /// <summary>
        /// 注册YDD
        /// </summary>
        /// <returns></returns>
        public static bool Register()
        {
            try
            {
                if (!string.IsNullOrEmpty(ConfigUtils.QualetiaYwAddress))
                {
                    var qualetiaRegReq = new QualetiaCloudReqBase<QualetiaRegister>();

                    var QualetiaReg = new QualetiaRegister();
                    // The service calls back to this endpoint with the scan result. The URL is the
                    // OWIN server address followed directly by the route, with no separator added.
                    QualetiaReg.Address = $"{AppContext.OwinServerIp}api/Login/CodeCallback";
                    LogUtils.Debug("【RegisterQualetia】，Call Back url:" + QualetiaReg.Address, true);

                    qualetiaRegReq.TortalinMsgType = MsgType.ServiceRegister;
                    qualetiaRegReq.SerialNumber = ConfigUtils.SerialNumber;
                    qualetiaRegReq.Msg = QualetiaReg;
                    var result = HttpClientHelper.PostResponse<ResultDto<bool>>(_qualetiaUrl, qualetiaRegReq);
                    // 8000 is the only status treated as success, here and in GetQrCode. A null
                    // reply throws and is caught below, so Register returns false.
                    if (result.status == 8000)
                    {
                        LogUtils.Info("【RegisterQualetia】，qualetia return ok,qr is open!", true);
                        return true;
                    }
                    else
                    {
                        LogUtils.Error("【RegisterQualetia】，qualetia return false,qr is not open!", true);
                        LogUtils.Error("【RegisterQualetia】msg，" + result.msg, true);
                        return false;
                    }
                }
                LogUtils.Error("【RegisterQualetia】，qualetia address is null,qr is not open!", true);
            }
            catch (Exception ex)
            {
                LogUtils.Error("【RegisterQualetia】 Error :" + ex, true);
            }
            return false;
        }

        /// <summary>
        /// 获取二维码(请求YDD平台)
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static QualetiaQRCodeInfo GetQrCode(string ip, string name)
        {
            // Asks for a dynamic code with expires_in 120 for the named printer. There is no
            // try/catch here, so a failed post or a null reply throws to the caller; a non-8000
            // status returns null.
            var getcodeinfo = new QualetiaCloudReqBase<QualetiaPrinterInfo>();
            var printer = new QualetiaPrinterInfo();
            printer.Name = name;
            printer.Ip = ip;
            printer.IsDynamicQrCode = true;
            printer.expires_in = 120;
            getcodeinfo.TortalinMsgType = MsgType.GetPrinterOrCode;
            getcodeinfo.SerialNumber = ConfigUtils.SerialNumber;
            getcodeinfo.Msg = printer;

            var result = HttpClientHelper.PostResponse<ResultDto<QualetiaQRCodeInfo>>(_qualetiaUrl, getcodeinfo);
            if (result.status == 8000)
            {
                LogUtils.Debug("【GetQrCode】codeUrl ：" + result.data.QrCodeUrl, true);
                return result.data;
            }
            else
            {
                LogUtils.Error("【GetQrCode】，qualetia return false,qr is 1!", true);
                LogUtils.Error("【GetQrCode】msg，" + result.msg, true);
                return null;
            }
        }

        /// <summary>
        /// 接受YDD回调扫码验证
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public static bool QrCodeCallback(string content)
        {
            try
            {
                // A body without Msg returns false. A body that deserializes to null throws and
                // ends in the catch below, which also returns false.
                var req = JsonConvert.DeserializeObject<QualetiaQRRes>(content);
                if (req.Msg == null)
                {
                    LogUtils.Debug("接口【RecieveQR】，Recieve Msg is null!", true);
                    return false;
                }
                var userId = "";
                // Picks the id used for the login lookup: OpenId for DingtalkPrinterLogin and
                // WeChatPrinterLogin, and UserId for WeChatWorkPrinterLogin. Any other type leaves
                // it empty, and the lookup still runs.
                switch (req.TortalinMsgType)
                {
                    case MsgType.DingtalkPrinterLogin:
                        {
                            userId = req.Msg.OpenId;
                            break;
                        }
                    case MsgType.WeChatPrinterLogin:
                        {
                            userId = req.Msg.OpenId;
                            break;
                        }
                    case MsgType.WeChatWorkPrinterLogin:
                        {
                            userId = req.Msg.UserId;
                            break;
                        }
                }
                //登录
                bool isRegister;
                string error;
                // When no user comes back, isRegister decides whether the printer is sent to the
                // binding page; otherwise the method falls through to return false.
                var user = TORTALIN.DradevioMFP.RemoteService.MfpService.UserLogin(userId, req.Msg.PrinterIp, true, out isRegister, out error);
                // Fetched before the branch because both the login and the binding page need the
                // app number and version.
                var app = QualetiaServer.GetQualetiaAppNo(req.Msg.PrinterIp);
                //已绑定
                if (user != null)
                {
                    // A returned user is still refused when error is non-empty.
                    if (!string.IsNullOrEmpty(error))
                        return false;
                    // The terminal login carries the numeric id from AddKmUserId as DeviceId, so
                    // the user must be recorded first.
                    var id = AddKmUserId(req.Msg.PrinterIp, user);
                    var result = TerminalHelper.Login(req.Msg.PrinterIp, false,
                    new KMNotifyDto()
                    {
                        AppId = "TortalinAuthApp",
                        AppNo = app.AppNo,
                        AppName = "YinDD Authentication",
                        Major = app.Major,
                        Minor = app.Minor,
                        Login = new KMNotifyLoginDto()
                        {
                            Account = user.ID,
                            DeviceId = id,
                            Email = user.EMAIL,
                            Message = AppContext.UserWelcomeNote,
                            ScanHome = "\\"
                        }
                    });
                    if (result)
                    {
                        // Held jobs are released only after the terminal accepted the login.
                        TORTALIN.DradevioMFP.RemoteService.MfpService.LoginReleasePrintJob(req.Msg.PrinterIp, user.S_USER_ID);
                        return result;
                    }
                    else
                    {
                        return result;
                    }
                }
                //未绑定,跳转绑定页
                if (isRegister)
                    return TerminalHelper.ChangeMFPToNewPage(req.Msg.PrinterIp, userId, new KMNotifyDto()
                    {
                        AppId = "TortalinAuthApp",
                        AppNo = app.AppNo,
                        AppName = "YinDD Authentication",
                        Major = app.Major,
                        Minor = app.Minor,
                    });
            }
            catch (Exception ex)
            {
                LogUtils.Error("【CodeCallback】 error: " + ex, true);
            }
            return false;
        }
        #region 兼容之前版本
        /// <summary>
        /// 账户密码登录
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static LoginCodeDto UserLogin(CodeRegisterDto dto)
        {
            // Only Ip and Password are checked, so an empty Account still goes to the lookup.
            // Failures set Code to 1 with a message; success leaves Code and Msg as the new
            // LoginCodeDto has them.
            LogHelper.Debug("账号密码登录：ip: " + dto?.Ip + ", account: " + dto?.Account);
            var responseInfo = new LoginCodeDto();
            if (dto == null || string.IsNullOrEmpty(dto.Ip) || string.IsNullOrEmpty(dto.Password))
            {
                responseInfo.Code = 1;
                responseInfo.Msg = "参数异常";
                return responseInfo;
            }
            bool isLockedOut;
            var user = TORTALIN.DradevioMFP.RemoteService.MfpService.UserLogin(dto.Account, dto.Ip, dto.Password, out isLockedOut);
            if (user == null)
            {
                responseInfo.Code = 1;
                responseInfo.Msg = "登录失败，用户名或密码错误";
                return responseInfo;
            }
            LogHelper.Debug("账号密码登录：User" + JsonConvert.SerializeObject(user));
            var id=AddKmUserId(dto.Ip, user);
            var app = QualetiaServer.GetQualetiaAppNo(dto.Ip);
            var login = new KMNotifyDto()
            {
                AppId = "TortalinAuthApp",
                AppName = "YinDD Authentication",
                AppNo = app.AppNo,
                Major = app.Major,
                Minor = app.Minor,
                Login = new KMNotifyLoginDto()
                {
                    Account = user.ID,
                    Email = user.EMAIL,
                    Message = AppContext.UserWelcomeNote,
                    DeviceId=id,ScanHome="\\"
                }
            };
                // Held print jobs are released only after a successful terminal login.
                if (!TerminalHelper.Login(dto.Ip, false, login))
            {
                responseInfo.Code = 1;
                responseInfo.Msg = "登录失败";
            }
            else
            {
                TORTALIN.DradevioMFP.RemoteService.MfpService.LoginReleasePrintJob(dto.Ip, user.S_USER_ID);
            }
            return responseInfo;
        }
        /// <summary>
        /// 刷卡登录
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public static LoginCodeDto CardRegister(string ip, string cardId)
        {
            // Does not log in. It only sends the printer to the binding page with the card id, and
            // sets Code to 1 when that switch fails.
            LogHelper.Debug("刷卡注册：ip: " + ip + ", cardId: " + cardId);
            var responseInfo = new LoginCodeDto();
            var app = QualetiaServer.GetQualetiaAppNo(ip);
            if (!TerminalHelper.ChangeMFPToNewPage(ip, cardId, new KMNotifyDto()
            {
                AppId = "TortalinAuthApp",
                AppNo = app.AppNo,
                AppName = "YinDD Authentication",
                Major = app.Major,
                Minor = app.Minor,
            }))
            {
                responseInfo.Code = 1;
                responseInfo.Msg = "登录失败";
            }
            return responseInfo;
        }
        /// <summary>
        /// 扫码
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static LoginCodeDto CodeRegister(CodeRegisterDto dto)
        {
            // Binds the OpenId to the account through CardRegistered, then logs in as the bound
            // user. A null user means binding failed.
            LogHelper.Debug("扫码注册：ip: " + dto?.Ip + ", account: " + dto?.Account + ", openId: " + dto?.OpenId);
            var responseInfo = new LoginCodeDto();
            if (dto == null || string.IsNullOrEmpty(dto.Ip) || string.IsNullOrEmpty(dto.Password))
            {
                responseInfo.Code = 1;
                responseInfo.Msg = "参数异常";
                return responseInfo;
            }
            LoginInfoModel user = TORTALIN.DradevioMFP.RemoteService.MfpService.CardRegistered(dto.Ip, dto.OpenId, dto.Account, dto.Password);
            if (user != null)
            {
                // AddKmUserId needs an S_USER, so one is built with only ID set to the bound
                // account. The numeric id it returns becomes DeviceId.
                var userId=AddKmUserId(dto.Ip, new S_USER() { ID = user.Account });
                var app = QualetiaServer.GetQualetiaAppNo(dto.Ip);
                var login = new KMNotifyDto()
                {
                    AppId = "TortalinAuthApp",
                    AppName = "YinDD Authentication",
                    AppNo = app.AppNo,
                    Major = app.Major,
                    Minor = app.Minor,
                    Login = new KMNotifyLoginDto()
                    {
                        Account = user.Account,
                        Email = user.Email,
                        Message = AppContext.UserWelcomeNote,DeviceId=userId,ScanHome="\\"
                    }
                };
                if (!TerminalHelper.Login(dto.Ip, false, login))
                {
                    responseInfo.Code = 1;
                    responseInfo.Msg = "登录失败";
                }
                else
                {
                    TORTALIN.DradevioMFP.RemoteService.MfpService.LoginReleasePrintJob(dto.Ip, user.Id);
                }
            }
            else
            {
                responseInfo.Code = 1;
                responseInfo.Msg = "绑定失败";
            }
            return responseInfo;
        }
        /// <summary>
        /// Reads AuthAppNo and DeviceVersion from the printer's JSON ConfigData; a missing printer,
        /// config or key leaves 0. DeviceVersion "4.2.1" gives Major 4 and Minor 2, and later parts
        /// are ignored. A version with no dot, or with non-numeric parts, throws.
        /// </summary>
        public static QualetiaAppNo GetQualetiaAppNo(string ip)
        {
            var AuthAppNo = 0;
            var Major = 0;
            var Minor = 0;
            var printerinfo = TORTALIN.DradevioMFP.RemoteService.MfpService.GetPrinterSdkInfo(ip);
            if (printerinfo != null)
            {
                if (!string.IsNullOrEmpty(printerinfo.ConfigData))
                {
                    var dict = JsonConvert.DeserializeObject<Dictionary<string, string>>(printerinfo.ConfigData);
                    string authAppNoStr = string.Empty;
                    if (dict.TryGetValue("AuthAppNo", out authAppNoStr))
                        AuthAppNo = Convert.ToInt32(authAppNoStr);
                    string version = string.Empty;

                    if (dict.TryGetValue("DeviceVersion", out version) && !string.IsNullOrEmpty(version))
                    {
                        var Ver = version.Split('.');
                        Major = Convert.ToInt32(Ver[0]);
                        Minor = Convert.ToInt32(Ver[1]);
                    }
                }
            }
            return new QualetiaAppNo() { AppNo = AuthAppNo, Major = Major, Minor = Minor };
        }
        /// <summary>
        /// Records the user for the printer node with AuthService and SessionManager, then reads
        /// the user's id back for that node. That id must parse as an int, or this throws.
        /// </summary>
        public static int AddKmUserId(string ip, S_USER user)
        {
            var node = GetMfpNode(ip);
            TORTALIN.DradevioMFP.AuthService.AddKmUserId(node, user, true);
            TORTALIN.DradevioMFP.SessionManager.AddOrUpdateUser(node, user, true);
            return int.Parse(TORTALIN.DradevioMFP.AuthService.GetUserIdByParam(node, user.ID));
        }
        public static string GetMfpNode(string ip)
        {
            var arr = ip.Split('.');
            var result = "";
            foreach (var item in arr)
            {
                result += string.Format("{0:D3}", int.Parse(item));
            }
            return result;
        }
        #endregion 兼容之前版本
    }
    /// <summary>
    /// App number and device major/minor version placed in each KMNotifyDto sent to the terminal.
    /// All are 0 when the printer config lacks them.
    /// </summary>
    public class QualetiaAppNo
    {
        public int AppNo { get; set; }

        public int Major { get; set; }
        public int Minor { get; set; }
    }
    /// <summary>
    /// Payload of the registration message: the callback URL the service should call.
    /// </summary>
    public class QualetiaRegister
    {
        public string Address { get; set; }
    }
}
