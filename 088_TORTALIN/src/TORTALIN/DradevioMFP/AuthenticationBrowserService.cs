using System;
using System.Net.Mail;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using GARVAREN.Entity;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using GalbeNex.SDK.DradevioMFP;
using GalbeNex.SDK.DradevioMFP.Common;
using CSR.Logs;
using AppContext = GalbeNex.SDK.DradevioMFP.Common.AppContext;

namespace TORTALIN.DradevioMFP
{
    public class AuthenticationBrowserService 
    {
        /// <summary>
        /// The shared instance used by the rest of the program. The constructor is public, so other
        /// instances can still be created.
        /// </summary>
        public static AuthenticationBrowserService Instance { get; } = new AuthenticationBrowserService();

        private AuthBrowserServer m_AuthBrowserServer;

        /// <summary>
        /// Fills e.Response with a completed, allowed login for sUser. It also registers the user
        /// against the device node and releases the user's held print jobs. sUser.ID is used
        /// throughout, so the caller must pass a user.
        /// </summary>
        private static void ReturnLoginSuccess(UserAuthenticateWithBrowserEventArgs e, GARVAREN.Entity.S_USER sUser)
        {
            // The device's IP address is looked up from its node, and it is only used for the log
            // line and the print-job release.
            string ipAddress = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
            LogHelper.Debug("ReturnLoginSuccess e_IPAddress = "+ ipAddress);
            LogUtils.Info("用户：（" + sUser.ID + "）登录成功", true);
            #region 认证成功，返回已成功登录的信息(当认证要求输入User、Com(User/Com/9digitCode)时可以设置)
            e.Response.Result = true;
            e.Response.Completion = true;
            e.Response.AllowLogin = true;
            e.Response.EnableAuthenticationParameters = true;
            e.Response.AuthenticationParameters[0] = 3;
            e.Response.AuthenticationParameters[1] = 2;
            e.Response.AuthenticationParameters[2] = 1;
            // 10702:当认证要求输入User、Com(User/Com/9digitCode)时可以设置
            e.Response.EnableAuthenticationCacheParameters = true;
            e.Response.AuthenticationServer.ServerName = "YinDD Authentication";
            e.Response.AuthenticationServer.ServerType = AuthenticationServerType.Other;
            e.Response.User.WelcomeNote = new WelcomeNote();
            e.Response.User.WelcomeNote.Visible = true;
            e.Response.User.WelcomeNote.Texts[0] = AppContext.UserWelcomeNote;
            // AddKmUserId runs first, and the UserID sent to the device is then read back from
            // AuthService for this node and user ID. sUser.ID is not sent directly as the UserID.
            AuthService.AddKmUserId(e.Request.MfpNode, sUser, true);
            e.Response.User.UserID = AuthService.GetUserIdByParam(e.Request.MfpNode, sUser.ID);
            e.Response.User.UserName = sUser.ID;
            e.Response.User.TrackName = "None";
            e.Response.User.TrackID = "1";
            e.Response.User.HelloMessage = AppContext.UserHelloMessage;
            // 使用可设置的Name和E-mail
            e.Response.User.EmailAddress = string.IsNullOrEmpty(sUser.EMAIL) ? null : new MailAddress(sUser.EMAIL, sUser.NAME);
            #endregion

            if (sUser != null)
            {
                // The print-job release is keyed by the device IP address and S_USER_ID, while the
                // session below is keyed by the MFP node. It runs only after the response fields
                // are filled.
                RemoteService.MfpService.LoginReleasePrintJob(ipAddress, sUser.S_USER_ID);
                SessionManager.AddOrUpdateUser(e.Request.MfpNode, sUser, true);
            }
        }

       

         /// <summary>
        /// 启动认证服务AuthBrowserServer
        /// </summary>
        public void StartAuthService(int port)
        {
            if (!QualetiaServer.Register()) {
                LogUtils.Error("【RegisterQualetia】 start error",true);
            }
            m_AuthBrowserServer = new AuthBrowserServer();
            m_AuthBrowserServer.CertificateFilePath = AppContext.CertificateFilePath;
            // 认证请求事件
            m_AuthBrowserServer.DeviceConnectConfirm += new DeviceConnectConfirmEventHandler(AuthService.OnConfirmConnect);
            // 结算报告事件  慢
            m_AuthBrowserServer.ChargeNotify += new ChargeNotifyEventHandler(AuthService.m_AuthServer_ChargeNotify);
            // ChargeSetting事件
            m_AuthBrowserServer.ChargeSettingRequest += new ChargeSettingRequestEventHandler(OnChargeSettingRequest);
            // Credit请求事件
            m_AuthBrowserServer.CreditRequest += new CreditRequestEventHandler(OnCreditRequest);
            // Credit解除
            m_AuthBrowserServer.CreditReturn += new CreditReturnEventHandler(OnCreditReturn);
            // 用户认证事件
            m_AuthBrowserServer.UserAuthenticate += new UserAuthenticateWithBrowserEventHandler(OnUserAuthenticate);
            // 功能限制制事件
            m_AuthBrowserServer.FunctionLimitationRequest += new FunctionLimitationRequestEventHandler(GalbeNex.SDK.DradevioMFP.Auth.UserFunctionLimitation.UserGetFunction);
            // 计数器通知事件
            m_AuthBrowserServer.CounterNotify += new CounterNotifyEventHandler(OnCounterNotify);
            // 认证函数预设通知事件
            m_AuthBrowserServer.DefaultApplicationChange += new DefaultApplicationChangeEventHandler(AuthService.m_AuthServer_DefaultApplicationChange);
            // 退出通知事件
            m_AuthBrowserServer.LogoutNotify += new LogoutNotifyEventHandler(OnLogoutNotify);
            // 我的面板通知事件
            m_AuthBrowserServer.MyPanelChange += new MyPanelChangeEventHandler(OnMyPanelChange);
            // 开始使用通知事件
            m_AuthBrowserServer.StartupRequest += new StartupRequestEventHandler(AuthService.m_AuthServer_StartupRequest);

            try
            {
                // StartService reports a missing certificate or a start failure by returning
                // false, not by throwing. StartStatus is then false, and only the log records why.
                StartStatus = StartService(port);
                if (StartStatus)
                {
                    LogUtils.Info("AuthenticationBrowserService Start Success Port:" + port, true);
                }
            }
            catch(Exception e)
            {
                StartStatus = false;
                // The original exception is reduced to its message inside a new exception, so the
                // caller gets the text but not the inner exception.
                throw new Exception("启动认证服务异常" + e.Message);
            }
        }

        /// <summary>
        /// Holds the outcome of the most recent StartAuthService call. It is false until a start
        /// succeeds.
        /// </summary>
        public bool StartStatus { get; private set; }

        /// <summary>
        /// 启动认证服务
        /// </summary>
        /// <param name="port"></param>
        private bool StartService(int port)
        {
            // The certificate is checked before anything is configured. A missing file leaves the
            // server unstarted with Ssl and Port unset.
            if (!File.Exists(m_AuthBrowserServer.CertificateFilePath))
            {
                LogUtils.Error("APP > APP: Application server certificate file not found." , true);
                return false;
            }

            try
            {
                // Ssl and Port must be set before StartService, because the server is started with
                // whatever values it holds at that moment.
                m_AuthBrowserServer.Ssl = true;
                m_AuthBrowserServer.Port = port;
                m_AuthBrowserServer.StartService();
            }
            catch (Exception e)
            {
                LogUtils .Error("APP > APP: Failed to start AuthenticationBrowser service. Error: " + e.Message , true);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 停止认证服务
        /// </summary>
        public void StopService()
        {
            m_AuthBrowserServer.StopService();
        }

        AccMap m_AccMap = new AccMap();
        #region 私有方法

        /// <summary>
        /// A single shared address for the whole instance, not the address of the request being
        /// handled. The dialog lookup depends on it being set to the right device.
        /// </summary>
        public string MFPAddress { get; set; } = string.Empty;
        /// <summary>
        /// Dialog contents are stored per device address. OnPanelDialogItemsRequest reads the entry
        /// for MFPAddress, so one must exist for the current MFPAddress, or the Dictionary indexer
        /// throws KeyNotFoundException.
        /// </summary>
        Dictionary<string, PanelDialogItemsResponse> m_DialogData = new Dictionary<string, PanelDialogItemsResponse>();

        #endregion

        #region 处理MFP发来的搜信息
        /// <summary>
        /// 用户认证接口
        /// </summary>  
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnUserAuthenticate(object sender, UserAuthenticateWithBrowserEventArgs e)
        {
            try
            {
                string UserId = "";
                string PassWord = "";
                string CustomerCode = "";
                // The IP address is looked up once and reused by the card login, the card
                // registration request and the account login.
                string e_IPAddress =SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
                LogHelper.Debug("OnAuthenticate e_IPAddress = " + e_IPAddress);
                LogUtils.Info("ScreenID：" + e.Request.AuthenticationScreen.ScreenID , true);
                if (e.Request.CardType != AuthenticationDeviceCardType.NotInstalled)
                {
                    LogUtils.Info("Browser 刷卡认证", true);
                    // The card ID read from the authentication data is used both for the login
                    // and, when needed, for the registration request.
                    var cardId = CardReader.ReadCard(e.Request.AuthenticationData);
                    var result = RemoteService.MfpService.UserLogin(cardId, e_IPAddress, true, out bool registerCard, out string loginError);
                    if (result == null)
                    {
                        // An unknown card that the remote service flags for registration counts as
                        // a successful reply to the device, but Completion is not set and no user
                        // is logged in. The registration call runs in the background, so the
                        // device gets its answer without waiting for the HTTP request.
                        if (registerCard)
                        {
                            e.Response.Result = true;
                            // The background task captures e_IPAddress and cardId. Its result is
                            // discarded, and any exception inside it is not seen by this handler's
                            // catch block.
                            Task.Run(() =>
                            {
                                var url = AppContext.OwinServerIp + "api/login/CardRegister";
                                var pars = new Dictionary<string, string>();
                                pars.Add("ip", e_IPAddress);
                                pars.Add("cardId", cardId);
                                HttpClientHelper.GetResponse<LoginCodeDto>(url, pars);
                            });
                            return;
                        }
                    }
                    else if (string.IsNullOrEmpty(loginError) && UserId != "admin")
                    {
                        ReturnLoginSuccess(e, result);
                        return;
                    }
                }
                else if (e.Request.AuthenticationScreen.ScreenID == "AUTHSCREEN" ||
                  e.Request.AuthenticationScreen.ScreenID == "" ||
                  e.Request.AuthenticationScreen.ScreenID == "null")
                {
                    UserId = e.Request.AuthenticationScreen.InputControlValues["USERNAME"].Value;
                    PassWord = e.Request.AuthenticationScreen.InputControlValues["PASSWORD"].Value;
                    LogUtils.Info(string.Format("（直接认证）name：{0}", UserId), true);
                    if (UserId.Equals("bipsprint"))
                    {
                        if (PassWord.Equals("<SERVICE_ACCOUNT_PASSWORD>"))
                        {
                            var UserID = 0;
                            // BIPSUSERID is read only when more than the two standard controls
                            // were sent. int.TryParse leaves UserID at 0 when the value is not a
                            // number, so a bad or absent value takes the fixed-identity branch
                            // below.
                            if (e.Request.AuthenticationScreen.InputControlValues.Count > 2)
                            {
                                int.TryParse(e.Request.AuthenticationScreen.InputControlValues["BIPSUSERID"].Value, out UserID);
                            }
                            if (UserID > 0)
                            {
                                var sUser = RemoteService.MfpService.GetUser(UserID);
                                LogUtils.Info("bips帐号认证信息正确", true);
                                ReturnLoginSuccess(e, sUser);
                                return;
                            }
                            else
                            {
                                #region 认证成功，返回已成功登录的信息(当认证要求输入User、Com(User/Com/9digitCode)时可以设置)
                                e.Response.Result = true;
                                e.Response.Completion = true;   // 认证信息的验证必须通过外部服务设置为true
                                e.Response.EnableAuthenticationParameters = true;
                                e.Response.AllowLogin = true;
                                e.Response.AuthenticationParameters[0] = 3;
                                e.Response.AuthenticationParameters[1] = 2;
                                e.Response.AuthenticationParameters[2] = 1;
                                e.Response.Completion = true;
                                e.Response.EnableAuthenticationCacheParameters = true;
                                // 10702:当认证要求输入User、Com(User/Com/9digitCode)时可以设置
                                e.Response.AuthenticationServer.ServerName = "YinDD Authentication";
                                e.Response.AuthenticationServer.ServerType = AuthenticationServerType.Other;
                                e.Response.User.WelcomeNote = new WelcomeNote();
                                e.Response.User.WelcomeNote.Visible = true;
                                e.Response.User.WelcomeNote.Texts[0] = AppContext.UserWelcomeNote;
                                e.Response.User.UserAuthorityType = UserAuthorityType.Enable;
                                e.Response.User.UserID = "310";
                                e.Response.User.UserName = "tortalin";
                                e.Response.User.TrackID = "310";
                                e.Response.User.TrackName = "tortalin";
                                e.Response.User.HelloMessage = AppContext.UserHelloMessage;
                                LogUtils.Info("bips帐号认证信息正确", true);
                                #endregion
                                return;
                            }

                        }
                        else
                        {
                            e.Response.Completion = false;
                            e.Response.Result = false;
                            LogUtils.Info("bipsprint帐号认证信息失败", true);
                            return;
                        }
                    }
                    else
                    {
                        // Permission is checked before the login result. A user without permission
                        // always sees the no-permission message, whatever the password check
                        // returned.
                        var result = RemoteService.MfpService.UserLogin(UserId, e_IPAddress, PassWord, out bool hasPermission);
                        if (!hasPermission)
                        {
                            e.Response.Result = false;
                            e.Response.ErrorMessage = "无权限使用打印机！";
                            return;
                        }
                        else if (result != null && CustomerCode == "" && UserId != "admin")
                        {
                            ReturnLoginSuccess(e, result);
                            return;
                        }

                    }
                }
                // Every path that did not return earlier ends here. That covers a card with no
                // user and no pending registration, a card login that reported an error, a valid
                // login under the name "admin", and an unrecognised ScreenID. All of them get the
                // same account-and-password message.
                e.Response.Result = false;
                e.Response.ErrorMessage = "帐号和密码错误！";
                LogUtils.Info("帐号认证信息失败", true);
            }
            catch (Exception ex)
            {
                // The exception message is passed to the device as the error text, so it is what
                // the user sees on the panel.
                LogUtils.Info("帐号认证信息失败，异常信息：" + ex.ToString(), true);
                e.Response.Result = false;
                e.Response.ErrorMessage = ex.Message;
            }
        }

        #region 使用生物识别认证的示例代码
        /// <summary>
        /// 注册请求事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnUserAuthenticateWithBiometric(object sender, UserBiometricDataRegistrationEventArgs e)
        {
            LogUtils.Info("MFP > APP: Biometric User Authenticate  Request from " + e.IPAddress + Environment.NewLine , true);

            e.Response.Result = true;
            string name = e.Request.AuthenticationScreen.InputControlValues["USERNAME"].Value;

            LogUtils.Info("           Attempting Bio-registration for " + name + Environment.NewLine, true );

            // Only fingerprint data switches the device to the biometric registration screen with
            // a message. Every other type ends in the failure response below.
            if (e.Request.BioDataTypeInformation == BioDataType.Fingerprint)
            {
                // 在设定注册生物认证时设为true画面切换为生物认证登录画面
                e.Response.ChangeBiometricRegistrationScreen = true;
                // 开始登记生物特征，指示在生物登录画面上显示消息
                e.Response.MessageOnBiometricRegistrationScreen = "Welcome";

                LogUtils.Info(" Begin Biometric-Registration process." + Environment.NewLine + Environment.NewLine , true );
                UpdateUserData(true);
                return;
            }

            e.Response.Result = false;
            e.Response.ErrorMessage = "Supplied credentials do not match a valid user.\\" + "Biometric registration failed.";

            LogUtils.Info("           Supplied credentials do not match a valid user.  Biometric registration failed." + Environment.NewLine + Environment.NewLine , true );
        }
        #endregion

        #region  处理充电设置及请求
        /// <summary>
        /// 充电设置处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChargeSettingRequest(object sender, ChargeSettingRequestEventArgs e)
        {
            // The prices come from the one AccMap held by this instance, so every device receives
            // the same charge setting.
            LogUtils.Info("MFP > APP: Charge Setting Request from " + e.IPAddress + Environment.NewLine , true );

            e.Response.Result = true;
            e.Response.ChargeSetting = m_AccMap.ChargeSetting;

            LogUtils.Info("APP > MFP: Prices returned." + 
                Environment.NewLine + Environment.NewLine , true);
        }

        /// <summary>
        /// 外部扣费请求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCreditRequest(object sender, CreditRequestEventArgs e)
        {
            LogUtils.Info("MFP > APP: Credit Request from " + e.IPAddress + Environment.NewLine , true);

            e.Response.Credit = new CreditInfo();
            e.Response.Credit.Charge.Remaining = 1000;
            e.Response.Credit.Charge.Enabled = false;
            e.Response.Result = true;
        }

        /// <summary>
        /// 外部扣费解除请求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCreditReturn(object sender, CreditReturnEventArgs e)
        {
            LogUtils.Info("MFP > APP: Credit Return Request from " + e.IPAddress + Environment.NewLine , true );
            e.Response.Result = true;
        }

        /// <summary>
        /// 弹出消息请求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPanelDialogRequest(object sender, PanelDialogRequestEventArgs e)
        {
            LogUtils.Info("MFP > APP: Panel Dialog Request from " + e.IPAddress + Environment.NewLine , true);

            e.Response.Result = true;
            // 面板对话框控制
            PanelDialog Panel = new PanelDialog("DIALOG", "Message");
            e.Response.PanelDialog = Panel;

            LogUtils.Info("APP > MFP: Panel Dialog returned." + 
                Environment.NewLine + Environment.NewLine , true );
        }

        /// <summary>
        /// 发送消息请求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPanelDialogItemsRequest(object sender, PanelDialogItemsRequestEventArgs e)
        {
            LogUtils.Info("MFP > APP: Panel Dialog Items Request from " + e.IPAddress + Environment.NewLine, true );

            e.Response.Result = true;
            // 面板对话框按钮
            foreach (PanelDialogButton pb in m_DialogData[MFPAddress].Buttons)
            {
                e.Response.Buttons.Add(pb);
            }
            e.Response.Text = m_DialogData[MFPAddress].Text;
            e.Response.IconNo = m_DialogData[MFPAddress].IconNo;

            LogUtils.Info("APP > MFP: Panel Dialog Items returned." + 
                Environment.NewLine + Environment.NewLine , true );
        }
        #endregion

        #region 处理MFp发来的通知类消息
        /// <summary>
        /// 发送面板消并关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPanelDialogClose(object sender, PanelDialogCloseEventArgs e)
        {
            LogUtils.Info("MFP > APP: Panel Dialog Close Notification from " + e.Report.UserName + " at " + e.IPAddress + Environment.NewLine , true);
            if (e.Report.UserClosed)
            {
                LogUtils.Info("           The user (" + e.Report.UserName + ") selected: " + 
                    e.Report.EventSource.ControlID + Environment.NewLine + Environment.NewLine , true);
            }
            else
            {
                LogUtils.Info("           Screen was closed without the user selecting anything." + 
                    Environment.NewLine + Environment.NewLine , true );
            }
        }

        /// <summary>
        /// 消信为有自我面板时的情况
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMyPanelChange(object sender, MyPanelChangeEventArgs e)
        {
            LogUtils.Info("MFP > APP: My Panel Change Request from " + e.IPAddress + Environment.NewLine , true);
            e.Response.Result = true;
        }

        #region MFP退出
        /// <summary>
        /// 退出消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLogoutNotify(object sender, LogoutNotifyEventArgs e)
        {
            LogUtils.Info("MFP > APP: Logout Notification from " + e.IPAddress + Environment.NewLine , true);

            e.Response.Result = true;

            LogUtils.Info("MFP > APP: Logout Notification understood." + Environment.NewLine + Environment.NewLine , true );
        }
        #endregion

        #region 手动使用User操过了允许的计数器时，MFP通知
        /// <summary>
        /// 特定用户Charge Notification
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSpecialUserChargeNotify(object sender, SpecialUserChargeNotifyEventArgs e)
        {
            LogUtils.Info("MFP > APP: Special User Charge Notification from " + e.IPAddress + Environment.NewLine, true);

            e.Response.Result = true;
            string SpecialUserName = string.Empty;
            // LargeUserID takes precedence whenever it is present, and UserID is consulted only
            // when it is null. Both tables map to the same three names, and any other value logs
            // as "Unknown".
            if (e.Request.LargeUserID != null)
            {
                switch (e.Request.LargeUserID)
                {
                    case "16776961":
                        SpecialUserName = "Public";
                        break;
                    case "16776962":
                        SpecialUserName = "Box Admin";
                        break;
                    case "16776963":
                        SpecialUserName = "Admin";
                        break;
                    default:
                        SpecialUserName = "Unknown";
                        break;
                }
            }
            else
            {
                switch (e.Request.UserID)
                {
                    case "30001":
                        SpecialUserName = "Public";
                        break;
                    case "30002":
                        SpecialUserName = "Box Admin";
                        break;
                    case "30003":
                        SpecialUserName = "Admin";
                        break;
                    default:
                        SpecialUserName = "Unknown";
                        break;
                }
            }

            LogUtils.Info("           Charges are for " + SpecialUserName + Environment.NewLine, true);

            // The list is joined only when it has at least one entry, so there is always a
            // trailing ", " to cut off. For example, entries "A" and "B" build "...: A, B, ", and
            // the Substring leaves "...: A, B".
            if (e.Request.AuthenticationParameters != null && e.Request.AuthenticationParameters.Length != 0)
            {
                string authinfo = "           Authentication Parameters: ";
                foreach (string ap in e.Request.AuthenticationParameters)
                {
                    authinfo = authinfo + ap.ToString() + ", ";
                }

                authinfo = authinfo.Substring(0, authinfo.Length - 2);
                authinfo = authinfo + Environment.NewLine;

                LogUtils.Info(authinfo, true);
            }
            LogUtils.Info("           Counters: " + Environment.NewLine, true);
            LogUtils.Info("                Copy Counters: " + Environment.NewLine, true);
            LogUtils.Info("                        Copy Total: " + e.Request.Counter.CopyTotal.ToString() + Environment.NewLine, true);
            LogUtils.Info("                      Black Copies: " + e.Request.Counter.CopyBlack.ToString() + Environment.NewLine, true);
            LogUtils.Info("                   1 Colour Copies: " + e.Request.Counter.CopySingleColor.ToString() + Environment.NewLine, true);
            LogUtils.Info("                   2 Colour Copies: " + e.Request.Counter.CopyBiColor.ToString() + Environment.NewLine, true);
            LogUtils.Info("                     Colour Copies: " + e.Request.Counter.CopyFullColor.ToString() + Environment.NewLine, true);
            LogUtils.Info("                      Large Copies: " + e.Request.Counter.CopyTotalLarge.ToString() + Environment.NewLine, true);
            LogUtils.Info("                Large Black Copies: " + e.Request.Counter.CopyBlackLarge.ToString() + Environment.NewLine, true);
            LogUtils.Info("             Large 1 Colour Copies: " + e.Request.Counter.CopySingleColorLarge.ToString() + Environment.NewLine, true);
            LogUtils.Info("             Large 2 Colour Copies: " + e.Request.Counter.CopyBiColorLarge.ToString() + Environment.NewLine, true);
            LogUtils.Info("               Large Colour Copies: " + e.Request.Counter.CopyFullColorLarge.ToString() + Environment.NewLine, true);
            LogUtils.Info("               Print Counters: " + Environment.NewLine, true);
            LogUtils.Info("                       Print Total: " + e.Request.Counter.PrintTotal.ToString() + Environment.NewLine, true);
            LogUtils.Info("                            Prints: " + e.Request.Counter.Prints.ToString() + Environment.NewLine, true);
            LogUtils.Info("                      Black Prints: " + e.Request.Counter.PrintBlack.ToString() + Environment.NewLine, true);
            LogUtils.Info("                   2 Colour Prints: " + e.Request.Counter.PrintBiColor.ToString() + Environment.NewLine, true);
            LogUtils.Info("                Full Colour Prints: " + e.Request.Counter.PrintFullColor.ToString() + Environment.NewLine, true);
            LogUtils.Info("                      Large Prints: " + e.Request.Counter.PrintTotalLarge.ToString() + Environment.NewLine, true);
            LogUtils.Info("                Large Black Prints: " + e.Request.Counter.PrintBlackLarge.ToString() + Environment.NewLine, true);
            LogUtils.Info("             Large 2 Colour Prints: " + e.Request.Counter.PrintBiColorLarge.ToString() + Environment.NewLine, true);
            LogUtils.Info("               Large Colour Prints: " + e.Request.Counter.PrintFullColorLarge.ToString() + Environment.NewLine, true);
            LogUtils.Info("            Fax/Scan Counters: " + Environment.NewLine, true);
            LogUtils.Info("                            Prints: " + e.Request.Counter.ScanFaxPrint.ToString() + Environment.NewLine, true);
            LogUtils.Info("                      Black Prints: " + e.Request.Counter.ScanFaxPrintBlack.ToString() + Environment.NewLine, true);
            LogUtils.Info("                     Colour Prints: " + e.Request.Counter.ScanFaxPrintFullColor.ToString() + Environment.NewLine, true);
            LogUtils.Info("                      Large Prints: " + e.Request.Counter.ScanFaxPrintLarge.ToString() + Environment.NewLine, true);
            LogUtils.Info("                Large Black Prints: " + e.Request.Counter.ScanFaxPrintBlackLarge.ToString() + Environment.NewLine, true);
            LogUtils.Info("               Large Colour Prints: " + e.Request.Counter.ScanFaxPrintFullColorLarge.ToString() + Environment.NewLine, true);
            LogUtils.Info("                             Scans: " + e.Request.Counter.ScanFaxScans.ToString() + Environment.NewLine, true);
            LogUtils.Info("                       Large Scans: " + e.Request.Counter.ScanFaxScansLarge.ToString() + Environment.NewLine, true);
            LogUtils.Info("                      Fax Transmit: " + e.Request.Counter.FaxTx.ToString() + Environment.NewLine, true);
            LogUtils.Info("                       Fax Receive: " + e.Request.Counter.FaxRx.ToString() + Environment.NewLine, true);
            LogUtils.Info("               Total Counters: " + Environment.NewLine, true);
            LogUtils.Info("                         Originals: " + e.Request.Counter.Originals.ToString() + Environment.NewLine, true);
            LogUtils.Info("                        Monochrome: " + e.Request.Counter.MonochromeTotal.ToString() + Environment.NewLine, true);
            LogUtils.Info("                            Colour: " + e.Request.Counter.ColorTotal.ToString() + Environment.NewLine, true);
            LogUtils.Info("                             Total: " + e.Request.Counter.Total.ToString() + Environment.NewLine, true);

            LogUtils.Info("APP > MFP: Special User Charge Notification understood." + 
                Environment.NewLine + Environment.NewLine , true );

            return;
        }
        #endregion
        #endregion

        #region PullPrint相关代码

        /// <summary>
        /// PullPrint用户认证排队
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnUserAuthenticateWithPullPrint(object sender, UserAuthenticateWithPullPrintEventArgs e)
        {
            LogUtils.Info("MFP > APP: User Authenticate With PullPrint Request from " + e.IPAddress + Environment.NewLine , true);

            e.Response.Result = false;
            e.Response.ErrorMessage = "Authentication parameters were not handled";

            LogUtils.Info("APP > MFP: User Authentication with PullPrint can not be handled by this application." + Environment.NewLine + Environment.NewLine , true);
            return;
        }
        #endregion

        #region 选择类列表
        /// <summary>
        /// Always refuses dynamic selection list requests.
        /// </summary>
        private void OnSelectionListItemsRequest(object sender, SelectionListItemsRequestEventArgs e)
        {
            LogUtils.Info("MFP > APP: Selection List Items Request from " + e.IPAddress + Environment.NewLine , true);

            e.Response.Result = false;
            e.Response.ErrorMessage = "Not implemented in this sample application";
            
            LogUtils.Info("APP > MFP: Dynamic Selection List controls are not implemented in this application." + 
                Environment.NewLine + Environment.NewLine , true );
            return;
        }
        #endregion

        #region Counter票据

        /// <summary>
        /// 计算器票据请求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCounterTicketRequest(object sender, CounterTicketRequestEventArgs e)
        {
            LogUtils.Info("MFP > APP: Counter Ticket Request from " + e.IPAddress + Environment.NewLine, true);

            e.Response.Result = true;
            e.Response.ErrorMessage = "Not implemented in this sample application";

            LogUtils.Info("APP > MFP: Returning error: Counter Tickets are not used in this application." + Environment.NewLine + Environment.NewLine, true);
            return;
        }

        /// <summary>
        /// 计算机票据请求取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCounterTicketReturn(object sender, CounterTicketReturnEventArgs e)
        {
            LogUtils.Info("MFP > APP: Counter Ticket Return Request from " + e.IPAddress + Environment.NewLine , true);

            e.Response.Result = true;
            e.Response.ErrorMessage = "Not implemented in this sample application";

            LogUtils.Info("APP > MFP: Returning error: Counter Tickets are not used in this application." + Environment.NewLine + Environment.NewLine , true );
            return;
        }

        /// <summary>
        /// 计数器通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCounterNotify(object sender, CounterNotifyEvetArgs e)
        {
            LogUtils.Info("MFP > APP: Counter Notification from " + e.IPAddress + Environment.NewLine, true);

            e.Response.Result = true;
            e.Response.ErrorMessage = "Not implemented in this sample application";

            LogUtils.Info("APP > MFP: Returning error: Counter Tickets are not used in this application." + 
                Environment.NewLine + Environment.NewLine , true );
            return;
        }

        /// <summary>
        /// 特定使用者计数器通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSpecialUserCounterNotify(object sender, SpecialUserCounterNotifyEvetArgs e)
        {
            LogUtils.Info("MFP > APP: Special User Counter Notification from " + e.IPAddress + Environment.NewLine , true );
            e.Response.Result = false;
            e.Response.ErrorMessage = "Not implemented in this sample application";
            LogUtils.Info("APP > MFP: Returning error: Counter Tickets are not used in this application." + 
                Environment.NewLine + Environment.NewLine , true);
            return; 
        }
        #endregion

        #region 可搜索类列表请求
        /// <summary>
        /// 搜索选择列表项请求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSearchSelectionListItemsRequest(object sender, SearchSelectionListItemsRequestEventArgs e)
        {
            LogUtils.Info("MFP > APP: Search Selection List Items Request from " + e.IPAddress + Environment.NewLine , true );

            e.Response.Result = false;
            e.Response.ErrorMessage = "Not implemented in this sample application";

            LogUtils.Info("APP > MFP: Returning error: Native UI screens are not used in this application." + 
                Environment.NewLine + Environment.NewLine , true);
            return;
        }
        #endregion

        #region 卡写入开始结束通知
        /// <summary>
        /// Card write notifications are only logged, and no response is set.
        /// </summary>
        private void OnCardWriteEndNotify(object sender, CardWriteEndNotifyEventArgs e)
        {
            LogUtils.Info("MFP > APP: Card Write End Notification from " + e.IPAddress + Environment.NewLine , true );
        }

        private void OnCardWriteStartNotify(object sender, CardWriteStartNotifyEventArgs e)
        {
            LogUtils.Info("MFP > APP: Card Write Start Notification from " + e.IPAddress + Environment.NewLine , true);
        }
        #endregion

        #region 组合认证开始结束通知
        /// <summary>
        /// Combined authentication notifications are only logged, and no response is set.
        /// </summary>
        private void OnCombinedAuthenticationEndNotify(object sender, CombinedAuthenticationEndNotifyEventArgs e)
        {
            LogUtils.Info("MFP > APP: Combined Authentication End Notification from " + e.IPAddress + Environment.NewLine , true );
        }

        private void OnCombinedAuthenticationStartNotify(object sender, CombinedAuthenticationStartNotifyEventArgs e)
        {
            LogUtils.Info("MFP > APP: Combined Authentication Start Notification from " + e.IPAddress + Environment.NewLine , true);
        }
        #endregion

        #endregion 处理MFP发来的搜到消息

        #region 自定义方法
        public void UpdateUserData(bool userStatus)
        {
        }

        public void SendNewUserDetail(string username, string password)
        {
        }

        #endregion

    }
}
