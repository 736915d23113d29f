/*
 * Runs the device-facing side of pull-print authentication. StartAuthService builds an
 * authentication server and a link server on the given ports and switches both to SSL when a
 * certificate file exists under the Cert folder. It then attaches a handler here to each device
 * event and starts a separate network-authentication listener. Each handler fills e.Response;
 * logins are checked through RemoteService.MfpService, and most successful logins pass through
 * ReturnLoginSuccess, which releases held print jobs and stores the session user. StartAuthService
 * must complete before StopAuthService is called.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Web;
using AppCommLib;
using GARVAREN.Entity;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AnyParameterListNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using TORTALIN.DradevioMFP.Localized;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using HttpStatusCode = System.Net.HttpStatusCode;
using System.Net.NetworkInformation;
using GalbeNex.SDK.Dradevio.Common;
using CSR.Sockets;
using CSR.Logs;
using CSR.Common;
using GalbeNex.SDK.DradevioMFP;
using GalbeNex.SDK.DradevioMFP.Auth;
using AppContext = GalbeNex.SDK.DradevioMFP.Common.AppContext;

namespace TORTALIN.DradevioMFP
{
    /// <summary>
    /// Authentication server for the pull print application.
    /// It handles the authentication, charge and link requests sent by the devices.
    /// </summary>
    public partial class AuthService
    {
        /// <summary>
        /// Created in StartAuthService; it raises the authentication, charge, credit, counter and
        /// panel events routed to the handlers below.
        /// </summary>
        private AuthServer m_AuthServer;
        /// <summary>
        /// Searched by m_AuthServer_MultiLevelUserAuthenticate and OnAuthenticateWithPullPrint,
        /// which scan its values for a matching name and password or a matching user ID.
        /// </summary>
        private SortedList<string, AuthenticateUser> m_AuthenticateUser;
        /// <summary>
        /// Created in StartAuthService; it serves only the web-service access-info requests that
        /// read and write the per-user attachment files.
        /// </summary>
        private LinkServer m_LinkServer;
        /// <summary>
        /// Listener for network card-reader login and logout. Its ExtAuthEvent is answered by
        /// m_AuthDeviceReceiver_ExtAuthEvent, whose returned string carries the outcome.
        /// </summary>
        private ExtAuthCommunication m_AuthDeviceReceiver;

        //开启服务认证
        public void StartAuthService(int authServerPort,int linkServerPort,int netWorkAuthPort)
        {
            // Both servers are created with the same device identifier string. Whether a
            // connecting device is accepted is decided afterwards in OnConfirmConnect, which
            // checks the terminal registry.
            m_AuthServer = new AuthServer("_@_ANY_DEVICE_@_");  //认证通信
            m_LinkServer = new LinkServer("_@_ANY_DEVICE_@_",ApplicationType.SelfSmallMFP);   //应用通信

            #region SSL 安全连接证书
            // SSL is turned on for both servers only when this certificate file exists; otherwise
            // they keep their default transport. The same path is built three times, so renaming
            // the folder or file means editing all three expressions.
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cert", "cert.p12")))
            {
                m_AuthServer.Ssl = true;
                m_AuthServer.CertificateFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cert", "cert.p12");
                m_LinkServer.Ssl = true;
                m_LinkServer.CertificateFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cert", "cert.p12");
            }
            #endregion

            // The ports are assigned before StartService runs below, so the listeners open on the
            // caller's ports.
            m_AuthServer.Port = authServerPort;
            m_LinkServer.Port = linkServerPort;

            // All handlers are attached before either StartService call, so each event the servers
            // raise already has its subscriber.
            m_AuthServer.DeviceConnectConfirm += new DeviceConnectConfirmEventHandler(OnConfirmConnect);
            #region 初始化主页面
            // These two requests fill the device's login screen: OnGetDataMessage supplies the
            // information text and OnGetDataCustom adds a numeric media-ID field.
            m_AuthServer.MessageScreenItemsRequest += new MessageScreenItemsRequestEventHandler(OnGetDataMessage);  
            m_AuthServer.CustomAuthenticationScreenItemsRequest += new CustomAuthenticationScreenItemsRequestEventHandler(OnGetDataCustom);  
            #endregion
            // Keyed and card logins arrive in OnAuthenticate. Pull-print authentication arrives in
            // OnAuthenticateWithPullPrint.
            m_AuthServer.UserAuthenticate += new UserAuthenticateEventHandler(OnAuthenticate);  //验证
            m_AuthServer.UserAuthenticateWithPullPrint += new UserAuthenticateWithPullPrintEventHandler(OnAuthenticateWithPullPrint); //验证回调
            //////////////////如果登录界面为客户自定义界面//////////////////////
            m_AuthServer.UserRegistrationScreenRequest += new UserRegistrationScreenRequestEventHandler(m_AuthServer_UserRegistrationScreenRequest);
            // The registration screen and its items are requested after OnAuthenticate sets
            // ChangeUserRegistrationScreen for an unbound card. The SELFREG screen then comes back
            // carrying the REGUSER and REGPASS values.
            m_AuthServer.UserRegistrationScreenItemsRequest += new UserRegistrationScreenItemsRequestEventHandler(m_AuthServer_UserRegistrationScreenItemsRequest);
            //////////////////////////////////////////////////////////////////
            m_AuthServer.UserBiometricDataRegistration += new UserBiometricDataRegistrationEventHandler(m_AuthServer_UserBiometricDataRegistration);
            // Function limits are answered by a static handler from the SDK's auth namespace, not
            // by a method of this class.
            m_AuthServer.FunctionLimitationRequest += new FunctionLimitationRequestEventHandler(GalbeNex.SDK.DradevioMFP.Auth.UserFunctionLimitation.UserGetFunction);
            // Credit request and return form a pair. The request asks AccountMap for the user's
            // balance when cost control is licensed, and the return drops the user's entry from
            // userCredit.
            m_AuthServer.CreditRequest += new CreditRequestEventHandler(m_AuthServer_CreditRequest);
            m_AuthServer.CreditReturn += new CreditReturnEventHandler(m_AuthServer_CreditReturn);
            //////////////////复印，扫描费控//////////////////
            m_AuthServer.ChargeSettingRequest += new ChargeSettingRequestEventHandler(m_AuthServer_ChargeSettingRequest);
            // Charge settings tell the device the rate tables it should use. Charge notify reports
            // a finished job so it can be billed according to its job type.
            m_AuthServer.ChargeNotify += new ChargeNotifyEventHandler(m_AuthServer_ChargeNotify);
            //////////////////复印，扫描费控//////////////////


            m_AuthServer.MultiLevelUserAuthenticate += new MultiLevelUserAuthenticateEventHandler(m_AuthServer_MultiLevelUserAuthenticate);

            // The three counter handlers below return a true result and store nothing.
            m_AuthServer.CounterTicketRequest += new CounterTicketRequestEventHandler(OnGetCounterTicket);
            m_AuthServer.CounterTicketReturn += new CounterTicketReturnEventHandler(OnReturnCounterTicket);
            m_AuthServer.CounterNotify += new CounterNotifyEventHandler(OnNotifyCounter);
            m_AuthServer.SpecialUserCounterNotify += new SpecialUserCounterNotifyEventHandler(OnNotifyCounterSpecialUser);
            m_AuthServer.SpecialUserChargeNotify += new SpecialUserChargeNotifyEventHandler(m_AuthServer_SpecialUserChargeNotify);
            // Together with StartupRequest, this event decides whether the device opens the print
            // application right after login.
            m_AuthServer.DefaultApplicationChange += new DefaultApplicationChangeEventHandler(m_AuthServer_DefaultApplicationChange);

            m_AuthServer.InputControlValidate += new InputControlValidateEventHandler(m_AuthServer_InputControlValidate);
            m_AuthServer.LogoutNotify += new LogoutNotifyEventHandler(m_AuthServer_LogoutNotify);
            m_AuthServer.MyPanelChange += new MyPanelChangeEventHandler(m_AuthServer_MyPanelChange);
            m_AuthServer.StartupRequest += new StartupRequestEventHandler(m_AuthServer_StartupRequest);
            m_AuthServer.CardWriteEndStatusNotify += new CardWriteEndNotifyEventHandler(m_AuthServer_CardWriteEndStatusNotify);
            m_AuthServer.CardWriteStartStatusNotify += new CardWriteStartNotifyEventHandler(m_AuthServer_CardWriteStartStatusNotify);
            m_AuthServer.CombinedAuthenticationEndStatusNotify += new CombinedAuthenticationEndNotifyEventHandler(m_AuthServer_CombinedAuthenticationEndStatusNotify);
            m_AuthServer.CombinedAuthenticationStartStatusNotify += new CombinedAuthenticationStartNotifyEventHandler(m_AuthServer_CombinedAuthenticationStartStatusNotify);
            m_AuthServer.PanelDialogClose += new PanelDialogCloseEventHandler(m_AuthServer_PanelDialogClose);
            m_AuthServer.PanelDialogRequest += new PanelDialogRequestEventHandler(m_AuthServer_PanelDialogRequest);
            m_AuthServer.PanelScreenValidate += new PanelScreenValidateEventHandler(m_AuthServer_PanelScreenValidate);
            // Panel screen requests answer only the ABOUT control on AUTHSCREEN; see OnGetScreen.
            m_AuthServer.PanelScreenRequest += new PanelScreenRequestEventHandler(OnGetScreen);
            m_AuthServer.SearchSelectionListItemsRequest += new SearchSelectionListItemsRequestEventHandler(m_AuthServer_SearchSelectionListItemsRequest);
            m_AuthServer.SelectionListItemsRequest += new SelectionListItemsRequestEventHandler(m_AuthServer_SelectionListItemsRequest);

            // The link server's two handlers load and store one attachment file per application
            // GUID and user name.
            m_LinkServer.WebServiceAccessInfoRequest += new WebServiceAccessInfoRequestEventHandler(OnWebServiceAccessInfoRequest);
            m_LinkServer.WebServiceAccessInfoStoreRequest += new WebServiceAccessInfoStoreRequestEventHandler(OnWebServiceAccessInfoStoreRequest);
            // A failure starting either main server is logged and rethrown with its message
            // prefixed, so the caller sees start-up as failed. A failure of the network listener
            // in the inner try is only logged, so the two main servers keep running without it.
            try
            {
                // The authentication server starts first; if it throws, the link server is never
                // started and the listener is never created.
                m_AuthServer.StartService();                        //认证界面
                m_LinkServer.StartService();                        //应用程序登录
                //开启AuthDeviceReceiver网络认证
                m_AuthDeviceReceiver = new ExtAuthCommunication();
                // The handler is attached before ServerStart, so the first card event already has
                // a subscriber.
                m_AuthDeviceReceiver.ExtAuthEvent += m_AuthDeviceReceiver_ExtAuthEvent;
                //开启网络认证
                try
                {
                    m_AuthDeviceReceiver.ServerStart(netWorkAuthPort);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteException("开启网络设置认证:", ex);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("启动认证服务异常:", ex);
                throw new Exception("启动认证服务异常" + ex.Message);
            }                
        }

        //停止服务认证
        public void StopAuthService()
        {
            // Expects StartAuthService to have completed, because all three fields are
            // dereferenced without null checks. The services are stopped in the order they were
            // started.
            m_AuthServer.StopService();
            m_LinkServer.StopService();
            m_AuthDeviceReceiver.ServerStop();
        }

        /// <summary>
        /// 费用通知，复印费控，上传文件费控
        /// </summary>
        public static void m_AuthServer_ChargeNotify(object sender, ChargeNotifyEventArgs e)
        {
            // Result is set to true before any processing and again in the catch. The device is
            // therefore told the charge was accepted even when job details are missing or
            // processing throws; only the log records the problem.
            try
            {
                LogHelper.WriteInfo("费用通知。。。。。");
                //强制验证异常，绕过 
                e.Response.Result = true;
                var charge = e.Request.Charge;
                // Dispatches on the job type. Each billable type first checks that its document
                // list is present and returns early with a log line if it is not; otherwise it
                // hands the event to that type's charge manager. The copy and print managers also
                // receive the charge object, while the scan and fax managers get only e.
                switch (charge.JobType)
                {
                    // None and Unknow are accepted without billing. Any other unlisted enum value
                    // throws, and the catch turns that into an accepted response with a generic
                    // error message.
                    case NotifyJobType.None:
                        break;
                    case NotifyJobType.Copy:
                        {
                            if (charge.Copy == null || charge.Copy.Documents == null)
                            {
                                LogHelper.WriteInfo("CopyDocuments:为空");
                                return;
                            }
                            CopyChargeManage.CopyProcessing(e, charge);
                        }
                        break;
                    case NotifyJobType.Print:
                        {
                            if (charge.Print == null || charge.Print.Documents == null)
                            {
                                LogHelper.WriteInfo("PrintDocuments:为空");
                                return;
                            }
                            PrintChargeManage.PrintProcessing(e,charge);
                        }
                        break;
                    case NotifyJobType.Scan:
                        {
                            if (charge.Scan == null || charge.Scan.Documents == null)
                            {
                                LogHelper.WriteInfo("ScanDocuments:为空");
                                return;
                            }
                            ScanChargeManage.ScanProcessing(e);
                        }
                        break;
                    case NotifyJobType.Fax:
                        {
                            if (charge.Fax == null || charge.Fax.Documents == null)
                            {
                                LogHelper.WriteInfo("FaxDocuments:为空");
                                return;
                            }
                            FaxChargeManage.FaxProcessing(e);
                        }
                        break;
                    case NotifyJobType.Unknow:
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

            }
            catch (Exception ex)
            {
                //强制验证异常，绕过
                e.Response.Result = true;
                // The error text travels alongside a true result, so the device receives success
                // together with a server-side error message.
                e.Response.ErrorMessage = "服务器发生未知异常！";
                LogHelper.WriteException("m_AuthServer_ChargeNotify", ex);
            }
        }

        private void m_AuthServer_ChargeSettingRequest(object sender, ChargeSettingRequestEventArgs e)
        {
            try
            {
                e.Response.Result = true;
                //数据库连接方式
                e.Response.ChargeSetting = new AccountMap().getChargeSettingInfo(e);
                if (e.FunctionVersion.Major < 4 || (e.FunctionVersion.Major == 4 && e.FunctionVersion.Minor < 2))
                {
                    e.Response.ChargeSetting.FaxLine3.Enabled = false;
                    e.Response.ChargeSetting.FaxLine4.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("m_AuthServer_ChargeSettingRequest", ex);
                //硬编码获取费控相关信息，适用所有系统，所有用户，不能设置用户权限
                e.Response.Result = true;
                e.Response.ChargeSetting = getChargeSettingInfo();
                // The same version rule as in the try block, applied to the fallback setting.
                if (e.FunctionVersion.Major < 4 || (e.FunctionVersion.Major == 4 && e.FunctionVersion.Minor < 2))
                {
                    e.Response.ChargeSetting.FaxLine3.Enabled = false;
                    e.Response.ChargeSetting.FaxLine4.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Handles credit returned by the device after a job. The node's session user is looked up
        /// and that user's cached balance, if any, is removed from userCredit. Result is true on
        /// success and is set to true again in the catch, so the device always sees the return
        /// accepted.
        /// </summary>
        private void m_AuthServer_CreditReturn(object sender, CreditReturnEventArgs e)
        {
            try
            {
                // When no session user is found for the node, nothing is removed and the return is
                // still accepted.
                var sUser = SessionManager.GetUser(e.Request.MfpNode);
                if (sUser != null && userCredit.ContainsKey(sUser.ID))
                {
                    userCredit.Remove(sUser.ID);
                }
                e.Response.Result = true;
                // Only the returned amount is logged; nothing is credited back here. Invariant
                // culture keeps the decimal separator as a dot regardless of the server locale.
                LogHelper.WriteInfo("扣取钱：" + e.Request.Credit.Charge.Return.ToString(CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("m_AuthServer_CreditReturn", ex);
                //强制通过
                e.Response.Result = true;
            }
        }
        /// <summary>
        /// 获取用户金额信息
        /// </summary>
        private void m_AuthServer_CreditRequest(object sender, CreditRequestEventArgs e)
        {
            // Cost control depends on the license. When the license is present, AccountMap fills
            // e.Response with the user's credit. Otherwise the device gets an empty CreditInfo and
            // a true result.
            if (RemoteService.MfpService.GetAuthorityIsOpen(LicenseKey.CostControl))
            {
                new AccountMap().GetUserCreditInfo(e);
            }
            else
            {
                //不进行费控
                e.Response.Credit = new CreditInfo();
                e.Response.Result = true;
            }
        }

        /// <summary>
        /// Grants each counter ticket request with a blank CounterTicketInfo; no counts or limits
        /// are set on it.
        /// </summary>
        void OnGetCounterTicket(object sender, CounterTicketRequestEventArgs e)
        {
            var info = new CounterTicketInfo();

            e.Response.CounterTicket = info;
            e.Response.Result = true;
        }

        /// <summary>
        /// Accepts the returned ticket without inspecting it.
        /// </summary>
        void OnReturnCounterTicket(object sender, CounterTicketReturnEventArgs e)
        {
            e.Response.Result = true;
        }

        /// <summary>
        /// Answers each counter notification with a true result and a fixed not-implemented
        /// message.
        /// </summary>
        void OnNotifyCounter(object sender, CounterNotifyEvetArgs e)
        {
            //Sample code uses XML serialization
            var counterNotify = e.Request.ToReqNotifyCounter();
            var xml = counterNotify.XmlSerialize();
            e.Response.Result = true;
            e.Response.ErrorMessage = "Not implemented in this sample application";
        }

        /// <summary>
        /// Special-user counter notifications are accepted with no further action.
        /// </summary>
        void OnNotifyCounterSpecialUser(object sender, SpecialUserCounterNotifyEvetArgs e)
        {
            e.Response.Result = true;
        }

        /// <summary>
        /// The main login handler picks one of three routes. A SELFREG screen binds a previously
        /// swiped card to the entered account; a card type other than None logs in by card number;
        /// otherwise the keyed form is checked, including a built-in default account. Successful
        /// routes end in a return, mostly through ReturnLoginSuccess. Anything else reaches the
        /// shared failure at the end, and an exception becomes a failed, reset response carrying
        /// the exception message.
        /// </summary>
        void OnAuthenticate(object sender, UserAuthenticateEventArgs e)
        {
            try
            {
                // taskNo is never reassigned, so every taskNo test below passes. userName stays
                // empty on the card route, so its admin test passes there too.
                string userName = "";
                string password = "";
                string taskNo = "";
                // The node is mapped to the device IP, which keys both the remote login calls and
                // the pending-card table _mCardIDs.
                var ipaddress = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
                LogHelper.Debug("OnAuthenticate e_IPAddress = " + ipaddress);
                LogHelper.WriteInfo("ScreenID：" + e.Request.AuthenticationScreen.ScreenID);
                // SELFREG is the screen ID created by m_AuthServer_UserRegistrationScreenRequest,
                // which is shown after a card swipe finds no bound user.
                if (e.Request.AuthenticationScreen.ScreenID == "SELFREG")
                {
                    LogHelper.WriteInfo("刷卡绑定用户认证");
                    userName = e.Request.AuthenticationScreen.InputControlValues["REGUSER"].Value;
                    password = e.Request.AuthenticationScreen.InputControlValues["REGPASS"].Value;
                    //验证用户登录信息
                    var isPushAuth = false;
                    var sUser = RemoteService.MfpService.UserLogin(userName, ipaddress, password, out isPushAuth);
                    // Binding needs a valid login and excludes the admin account. With no valid
                    // login, or no pending card for this IP, control falls through to the checks
                    // below, where a keyed request with the SELFREG ID ends in the shared failure.
                    if (sUser != null && taskNo == "" && userName != "admin")
                    {
                        if (_mCardIDs.ContainsKey(ipaddress))
                        {
                            var cardId = _mCardIDs[ipaddress];
                            if (RemoteService.MfpService.CardRegistered(ipaddress, cardId, userName, password) != null)
                            {
                                ReturnLoginSuccess(e, sUser);
                                // The pending card is removed whether binding succeeds or fails,
                                // so a failed bind needs a fresh swipe.
                                _mCardIDs.Remove(ipaddress);
                            }
                            else
                            {
                                _mCardIDs.Remove(ipaddress);
                                e.Response.Result = false;
                                e.Response.Reset = true;
                                e.Response.ErrorMessage = "卡号绑定错误！";
                            }
                            return;
                        }
                    }
                }
                if (e.Request.CardType != AuthenticationDeviceCardType.None)
                {
                    //读取卡号信息
                    LogHelper.WriteInfo("刷卡认证");
                    // CardReader turns the raw authentication data into the card number used as
                    // the login key.
                    var cardId = CardReader.ReadCard(e.Request.AuthenticationData);
                    var isPushAuth = false;
                    var errMsg = "";
                    var sUser = RemoteService.MfpService.UserLogin(cardId, ipaddress, true,
                        out isPushAuth, out errMsg);
                    if (sUser == null)
                    {
                        // isPushAuth separates the two outcomes when no user is found. False
                        // refuses the login with the service's error text. True switches the
                        // device to the registration screen and remembers the card for this IP so
                        // SELFREG can bind it.
                        if (!isPushAuth)
                        {
                            e.Response.Result = false;
                            e.Response.Reset = true;
                            e.Response.ErrorMessage = errMsg;
                        }
                        else
                        {
                            e.Response.ChangeUserRegistrationScreen = true;
                            e.Response.Result = true;

                            // Only one pending card is kept per IP, and a new swipe on the same
                            // device replaces the earlier one. Example: card A then card B at one
                            // device leaves B stored, so the next SELFREG submit binds B.
                            if (_mCardIDs.ContainsKey(ipaddress))
                            {
                                if (_mCardIDs[ipaddress] != cardId)
                                {
                                    _mCardIDs[ipaddress] = cardId;
                                }
                            }
                            else
                            {
                                _mCardIDs.Add(ipaddress, cardId);
                            }
                        }
                        return;
                    }
                    else
                    {
                        // A card already bound to a user logs straight in.
                        if (taskNo == "" && userName != "admin")
                        {
                            //调用在规定的地点指定的处理
                            ReturnLoginSuccess(e, sUser);
                            return;
                        }
                    }
                }
                else//键入
                {
                    // The keyed form is recognised by the AUTHSCREEN ID, an empty ID or the
                    // literal text null. Any other ID skips to the shared failure at the end.
                    if (e.Request.AuthenticationScreen.ScreenID == "AUTHSCREEN" || e.Request.AuthenticationScreen.ScreenID == "" || e.Request.AuthenticationScreen.ScreenID == "null")
                    {
                        userName = e.Request.AuthenticationScreen.InputControlValues["USERNAME"].Value;
                        password = e.Request.AuthenticationScreen.InputControlValues["PASSWORD"].Value;
                        LogHelper.WriteInfo(string.Format("（直接认证）name：{0}", userName));
                        //默认账户处理
                        var sUserId = 0;
                        // Built-in default account. With the matching password, an optional
                        // BIPSUSERID input picks a stored user to log in as; without a positive
                        // ID, a fixed external identity is returned instead. A wrong password
                        // fails without Reset and without an error message.
                        if (userName.Equals("bipsprint"))
                        {
                            if (password.Equals("<DEFAULT_ACCOUNT_PASSWORD>"))
                            {
                                sUserId = 0;
                                // BIPSUSERID is read only when more than two inputs arrive. A
                                // missing or non-numeric value leaves sUserId at 0, which selects
                                // the fixed identity.
                                if (e.Request.AuthenticationScreen.InputControlValues.Count > 2)
                                {
                                    int.TryParse(e.Request.AuthenticationScreen.InputControlValues["BIPSUSERID"].Value, out sUserId);
                                }
                                if (sUserId > 0)
                                {
                                    var defaultUser = RemoteService.MfpService.GetUser(sUserId);
                                    ReturnLoginSuccess(e, defaultUser);
                                    LogHelper.WriteInfo("bips帐号认证信息正确");
                                    return;
                                }
                                else
                                {
                                    // This identity is assembled by hand. Unlike
                                    // ReturnLoginSuccess, it records no node account, releases no
                                    // print jobs and adds no session entry.
                                    e.Response.Result = true;
                                    e.Response.Completion = true;
                                    e.Response.EnableAuthenticationParameters = true;
                                    e.Response.AuthenticationParameters[0] = 1;
                                    e.Response.AuthenticationParameters[1] = 2;
                                    e.Response.AuthenticationParameters[2] = 3;
                                    e.Response.Completion = true;
                                    e.Response.EnableAuthenticationCacheParameters = true;
                                    e.Response.AuthenticationServer.ServerName = "FenteTec Authentication";
                                    e.Response.AuthenticationServer.ServerType = AuthenticationServerType.External;
                                    e.Response.User.WelcomeNote = new WelcomeNote();
                                    e.Response.User.WelcomeNote.Visible = true;
                                    e.Response.User.WelcomeNote.Texts[0] = AppContext.UserWelcomeNote;
                                    e.Response.User.UserAuthorityType = UserAuthorityType.User;
                                    e.Response.User.UserID = "310";
                                    e.Response.User.UserName = "tortalin"; ;
                                    e.Response.User.TrackID = "310";
                                    e.Response.User.TrackName = "tortalin";
                                    e.Response.User.HelloMessage = AppContext.UserHelloMessage;
                                    LogHelper.WriteInfo("bips帐号认证信息正确");
                                    return;
                                }
                            }
                            else
                            {
                                e.Response.Completion = false;
                                e.Response.Result = false;
                                LogHelper.WriteInfo("bipsprint帐号认证信息失败");
                                return;
                            }
                        }
                        //1、验证用户登录信息
                        var isPushAuth = false;
                        var sUser = RemoteService.MfpService.UserLogin(userName, ipaddress, password, out isPushAuth);
                        // isPushAuth is checked before sUser, so a permission refusal produces the
                        // no-permission message rather than the wrong-credentials one.
                        if (isPushAuth == false)
                        {
                            e.Response.Result = false;
                            e.Response.Reset = true;
                            e.Response.ErrorMessage = "无权限使用打印机！";
                            return;
                        }
                        // Admin logins through this form are not completed here; they fall through
                        // to the shared failure.
                        if (sUser != null && taskNo == "" && userName != "admin")
                        {
                            //调用在规定的地点指定的处理
                            ReturnLoginSuccess(e, sUser);
                            return;
                        }

                    }
                }
                // Shared failure for every route that did not return. Reset is set and a generic
                // wrong account or password message is returned.
                e.Response.Result = false;
                e.Response.Reset = true;
                e.Response.ErrorMessage = "帐号和密码错误！";
                LogHelper.WriteInfo("帐号认证信息失败");
            }
            catch (Exception ex)
            {
                // The full exception goes to the log, while only its message is returned as the
                // error text.
                LogHelper.WriteInfo("帐号认证信息失败，异常信息：" + ex.ToString());
                e.Response.Result = false;
                e.Response.Reset = true;
                e.Response.ErrorMessage = ex.Message;
            }
        }

        /// <summary>
        /// Builds the two inputs of the SELFREG screen. OnAuthenticate reads them back by the IDs
        /// REGUSER and REGPASS, so an ID changed here must be changed there too. Both inputs accept
        /// 1 to 64 characters from the alphabet keyboard.
        /// </summary>
        void m_AuthServer_UserRegistrationScreenItemsRequest(object sender, UserRegistrationScreenItemsRequestEventArgs e)
        {
            e.Response.Result = true;
            var userId = new StringControl();
            userId.ID = "REGUSER";
            userId.MeaningType = MeaningType.UserName;
            userId.UsageType = UsageType.Any;
            userId.EditType = EditType.InputOrSelect;
            userId.Text = string.Empty;
            userId.AsteriskDisplayType = AsteriskDisplayType.Off;
            userId.KeyBoardType = KeyBoardType.Alphabet;
            userId.MinLength = 1;
            userId.MaxLength = 64;
            userId.IconNo = 1;
            userId.CausesValidation = false;
            // Chinese labels are used for every panel language except EnUs.
            switch (e.Request.Language)
            {
                case PanelLanguage.EnUs:
                    userId.Name = "UserName";
                    userId.Message = "Enter your user name";
                    break;
                case PanelLanguage.ZhCn:
                default:
                    userId.Name = "用户名：";
                    userId.Message = "请输入用户名";
                    break;
            }
            e.Response.InputControls.Add(userId);

            var pwd = new StringControl();
            pwd.ID = "REGPASS";
            //登陆图标
            pwd.IconNo = 2;
            pwd.EditType = EditType.InputOrSelect;
            userId.MeaningType = MeaningType.InputMode;
            pwd.MinLength = 1;
            pwd.MaxLength = 64;
            //隐藏显示密码
            pwd.AsteriskDisplayType = AsteriskDisplayType.AllCharacters;
            pwd.KeyBoardType = KeyBoardType.Alphabet;

            // The password labels use their own switch, in which only the default case's prompt
            // differs from the ZhCn prompt.
            switch (e.Request.Language)
            {
                case PanelLanguage.EnUs:
                    pwd.Name = "PassWord";
                    pwd.Message = "Enter your password";
                    break;
                case PanelLanguage.ZhCn:
                    pwd.Name = "密  码：";
                    pwd.Message = "请输入密码";
                    break;
                default:
                    pwd.Name = "密  码：";
                    pwd.Message = "请输入密码..";
                    break;
            }
            e.Response.InputControls.Add(pwd);


        }

        /// <summary>
        /// Tells the device to show the SELFREG registration screen. Its ID must match the check
        /// near the start of OnAuthenticate, and its title and prompt are fixed Chinese strings.
        /// </summary>
        void m_AuthServer_UserRegistrationScreenRequest(object sender,
            UserRegistrationScreenRequestEventArgs e)
        {
            e.Response.Result = true;
            e.Response.UserRegistrationScreen =
                new UserRegistrationScreen("SELFREG", "用户自主注册" + "\r\n" + "请输入帐号和密码", "用户注册");
        }

        /// <summary>
        /// 网络认证【刷卡登录、注销】
        /// </summary>
        string m_AuthDeviceReceiver_ExtAuthEvent(object sender, ExtAuthEventArgs e)
        {
            // Handles a network card reader's login or logout for a device address. It first
            // probes the device for its function versions, builds a matching application
            // configuration and looks up the application number. It then either confirms and
            // pushes a login or sends a logout. The returned string is the outcome: OK on success,
            // otherwise a readable reason, including for exceptions.
            try
            {
                LogHelper.WriteInfo( "networt auth being");
                // The application name, ID and SSL flag are fixed values; the version lists are
                // filled from the device's reply below.
                var config = new MFPConfig();
                var appConfig = new AppConfig();
                appConfig.Name = "FenteTec Authentication";
                appConfig.ID = "TortalinAuthApp";
                appConfig.SSL = true;
                appConfig.SetupFunctionVersion.List.Add(2.0);
                appConfig.SetupFunctionVersion.Highest = 2.0;
                config.Address = e.MfpIPAddress;
                // QueryMFP contacts the device at config.Address, and the versions it reports
                // drive every later step.
                config.QueryMFP();
                // Within major 4, authentication versions above 4.8 are capped at 4.8, with setup
                // version 4.7. Any other version is used as reported. Example: a device reporting
                // 4.9 is driven as 4.8, while 4.5 or 3.2 pass through unchanged.
                if (config.FunctionVersion.Authentication.Major == 4 && config.FunctionVersion.Authentication.Minor > 8)
                {
                    config.OpenAPIVersionMajor = 4;
                    config.OpenAPIVersionMinor = 8;
                    appConfig.AppFunctionVersion.List.Add(4.8);
                    appConfig.AppFunctionVersion.Highest = 4.8;
                    appConfig.SetupFunctionVersion.List.Add(4.7);
                    appConfig.SetupFunctionVersion.Highest = 4.7;
                }
                else
                {
                    config.OpenAPIVersionMajor = config.FunctionVersion.Authentication.Major;
                    config.OpenAPIVersionMinor = config.FunctionVersion.Authentication.Minor;
                    appConfig.AppFunctionVersion.List.Add(config.FunctionVersion.Authentication.Highest);
                    appConfig.AppFunctionVersion.Highest = config.FunctionVersion.Authentication.Highest;
                    appConfig.SetupFunctionVersion.List.Add(config.FunctionVersion.Setup.Highest);
                    appConfig.SetupFunctionVersion.Highest = config.FunctionVersion.Setup.Highest;
                }

                // The application number identifies this application on the device; both the login
                // confirmation and the logout request use it.
                var appNo = Common.GetAppNumber(config.Address, appConfig);
                if (e.IsCardIn)
                {
                    LogHelper.WriteInfo("网络设备请求登录!");
                    // The device must confirm that it accepts a login before credentials are
                    // checked. A refusal returns a not-allowed message with the device address.
                    var confirmRequest = new ConfirmLoginStatusRequest(appNo);
                    if (confirmRequest.Send(e.MfpIPAddress))
                    {
                        LogHelper.WriteInfo("ConfirmLoginSuccess!");
                        var isPushAuth = false;
                        var sUser = RemoteService.MfpService.UserLogin4NetCard(e.UserName, e.MfpIPAddress, e.Password, out isPushAuth);
                        if (sUser != null)
                        {
                            LogHelper.WriteInfo(e.UserName + "  " + e.MfpIPAddress);
                            var strInfo = "【m_AuthDeviceReceiver_ExtAuthEvent】身份认证，";
                            var isPullAuth = true;
                            // Browser-type devices are logged in as non-pull authentication, and
                            // all other device types as pull.
                            if (config.MfpApplicationType == ApplicationType.SelfSmallBrowser)
                            {
                                isPullAuth = false;
                                strInfo = "【m_AuthDeviceReceiver_ExtAuthEvent】浏览器认证，";
                            }

                            // Registers the user for this device address and returns the
                            // identifier sent as DeviceId in the login notice.
                            var userGuid = QualetiaServer.AddKmUserId(config.Address, sUser);
                            //通知设备登录成功
                            if (TerminalHelper.Login(config.Address, isPullAuth, new KMNotifyDto()
                            {
                                AppId = "TortalinAuthApp",
                                AppNo = appNo,
                                AppName = "FenteTec Authentication",
                                Major = config.FunctionVersion.Authentication.Major,
                                Minor = config.FunctionVersion.Authentication.Minor,
                                Login = new KMNotifyLoginDto
                                {
                                    Account = sUser.ID,
                                    DeviceId = userGuid,
                                    Email = sUser.EMAIL,
                                    Message = AppContext.UserWelcomeNote,
                                    ScanHome = "\\"
                                }
                            }))
                            {
                                // Held print jobs are released only after the device accepts the
                                // login notice.
                                RemoteService.MfpService.LoginReleasePrintJob(config.Address, sUser.S_USER_ID);
                                return "OK";
                            }
                            LogHelper.WriteInfo(strInfo + "网络刷卡登录失败");
                            return "登录失败";
                        }
                        // When no user is found, isPushAuth again separates a permission refusal
                        // from wrong credentials.
                        if (!isPushAuth)
                        {
                            return "无权限使用打印机";
                        }
                        return "帐号和密码错误 " + e.MfpIPAddress;
                    }
                    return "目前不允许登录: " + e.MfpIPAddress;
                }
                else
                {
                    LogHelper.WriteInfo("网络设备请求退出!" + e.UserName + " from " + e.MfpIPAddress + Environment.NewLine);
                    // The logout request reuses the application number and this configuration's
                    // ID, and carries the device's own application type and authentication
                    // version.
                    var authRequest = new LogoutUserRequest(Convert.ToInt32(appNo), appConfig.ID);
                    authRequest.ClientProtocol.FunctionVersion.ApplicationType = config.MfpApplicationType;
                    authRequest.ClientProtocol.FunctionVersion.Major = config.FunctionVersion.Authentication.Major;
                    authRequest.ClientProtocol.FunctionVersion.Minor = config.FunctionVersion.Authentication.Minor;
                    // A client certificate is attached only when appConfig has a certificate path
                    // set.
                    if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                    {
                        authRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                    }
                    if (authRequest.Send(e.MfpIPAddress))
                    {
                        LogHelper.WriteInfo("MFP > APP: " + e.UserName + " logged out from " + e.MfpIPAddress + Environment.NewLine + Environment.NewLine);
                        return "OK";
                    }
                    else
                    {
                        var strErr = "登录拒绝";
                        // When the device returns a negative acknowledgement, its description is
                        // appended to the refusal text.
                        if (authRequest.HasNackError)
                        {
                            strErr += ": " + authRequest.NackError.Description;
                        }
                        LogHelper.WriteInfo("MFP > APP: " + strErr + Environment.NewLine);
                        LogHelper.WriteInfo("APP > NAD: " + strErr + Environment.NewLine + Environment.NewLine);
                        return "NG: " + strErr + " returned from " + e.MfpIPAddress;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("m_AuthDeviceReceiver_ExtAuthEvent", ex);
                return "服务发生异常。。。。。。。" + ex.Message;
            }
        }

        /// <summary>
        /// 给设备打绑定标签
        /// </summary>
        public static void AddKmUserId(string m_MfpNode, S_USER sUser, bool needSync = true)
        {
            // Records the pairing of a device node and an account name through the remote service.
            // A failure is only logged, so the login that called this continues.
            var kmUser = new MfpNodeAccountModel
            {
                MfpNode = m_MfpNode,
                Account = sUser.ID
            };
            if (!RemoteService.MfpService.AddNodeAccount(kmUser))
            {
                LogUtils.Debug("【AddKmUserId】添加失败，内容：" + JsonUtils.Serialize(kmUser), true);
            }
        }

        /// <summary>
        /// Resolves the numeric user ID bound to an account on a node and returns it as a string
        /// for the device's UserID field. A result of 0 or less is logged and still returned, so
        /// callers receive, for example, "0" instead of an error.
        /// </summary>
        public static string GetUserIdByParam(string node, string account)
        {
            var id = 0;
            var kvModel = new KeyValueModel()
            {
                Key = node,
                Value = account
            };
            id = RemoteService.MfpService.GetUserIdByParam(kvModel);
            if (id <= 0)
            {
                LogUtils.Debug("【GetUserIdByParam】查询失败，查询条件：" + JsonUtils.Serialize(kvModel), true);
            }
            return id.ToString();
        }

        /// <summary>
        /// Reverse lookup from a node and user ID to the account name. A null or empty result is
        /// logged and returned unchanged.
        /// </summary>
        public static string GetAccountByParam(string node, int uid)
        {
            var kvModel = new KeyValueModel()
            {
                Key = node,
                OperationUserId = uid
            };
            var account = RemoteService.MfpService.GetAccountByParam(kvModel);
            if (string.IsNullOrEmpty(account))
            {
                LogUtils.Debug("【GetAccountByParam】查询失败，查询条件：" + JsonUtils.Serialize(kvModel), true);
            }
            return account;
        }

        /// <summary>
        /// 同步用户数据
        /// </summary>
        private static void SynServerUser(string mfpNode, int id)
        {
            try
            {
                if (ConfigUtils.BusinessAddress.Count > 1)
                {
                    foreach (var t in ConfigUtils.BusinessAddress)
                    {
                        if (!t.Contains("127.0.0.1"))
                        {
                            var ipports = t.Split(new[] { ':' });
                            if (ipports.Count() == 2)
                            {
                                LogHelper.WriteInfo(string.Format("【AuthService】sync back user {0}, {1},{2}",
                                    mfpNode, id, ipports[0]));
                                var ip = ipports[0];
                                var tcpClient = new TcpSocket(8192, 8192, 0, 0);
                                tcpClient.ReceiveTimeout = -1;
                                tcpClient.SendTimeout = -1;
                                try
                                {
                                    if (tcpClient.Connect(ip, ConfigUtils.Port, 3000))
                                    {
                                        var command = string.Format("{0};{1},{2}", 3, id, mfpNode);
                                        var bufferMsg = Encoding.ASCII.GetBytes(command);
                                        bufferMsg = EncryptUtils.Encrypt(bufferMsg);
                                        tcpClient.Send(bufferMsg);
                                        var byteRev = tcpClient.Receive();
                                        var rst = Encoding.UTF8.GetString(byteRev);
                                        if (rst.ToLower() != "true")
                                        {
                                            LogUtils.Debug("同步用户失败(备份服务返回)" + rst, true);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LogUtils.Debug("同步用户失败，异常信息：", ex, true);
                                }
                                finally
                                {
                                    tcpClient.Dispose();
                                    tcpClient.Close();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("【SynServerUser】异常信息：", ex);
            }
        }

        /// <summary>
        /// Decides at device start-up whether the print application opens by default. It is enabled
        /// only for function version 4.0 or later, and only when the session user has unprinted
        /// documents on this device. Any lookup failure, including a missing session user or
        /// device, is logged and leaves the default application off.
        /// </summary>
        public static void m_AuthServer_StartupRequest(object sender, StartupRequestEventArgs e)
        {
            e.Response.Result = true;
            e.Response.DefaultApplication.Enabled = false;
            // The major and minor digits are joined as text and parsed. For example, 4 and 2 give
            // "42", which is at least 40, while 3 and 9 give "39", which is below.
            if (int.Parse(Convert.ToString(e.FunctionVersion.Major) + Convert.ToString(e.FunctionVersion.Minor)) >= 40)
            {
                try
                {
                    var user = SessionManager.GetUser(e.Request.MfpNode);
                    var device = RemoteService.MfpService.GetTerminalDevice(e.Request.MfpNode);
                    // Pending documents are fetched by the user's internal ID and the device's
                    // registry ID.
                    var docs = RemoteService.MfpService.GetUserNoPrintDocument(user.S_USER_ID, device.Id);
                    if (docs != null && docs.Count > 0)
                    {
                        LogHelper.WriteInfo("默认应用程序！");
                        e.Response.DefaultApplication.Enabled = true;
                        e.Response.DefaultApplication.OpenAPIApplicationName = "打印";
                        e.Response.DefaultApplication.ToDefaultApplication();
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteException("启动默认程序获取用户失败！", ex);
                }
            }
            else
            {
                LogHelper.WriteInfo("不默认应用程序！");
            }
        }

        /// <summary>
        /// Acknowledges a default-application change and, when the change enables it, writes a
        /// fixed application name onto the request object.
        /// </summary>
        public static void m_AuthServer_DefaultApplicationChange(object sender, DefaultApplicationChangeEventArgs e)
        {
            e.Response.Result = true;
            e.Response.ReceiveMessage = "默认应该程序设置";
            if (e.Request.DefaultApplication.Enabled == true)
            {
                e.Request.DefaultApplication.OpenAPIApplicationName = "TORTALIN Print";
            }
        }
        /// <summary>
        /// A two-step flow. The first request gets a true but incomplete result that points to the
        /// anyParIn screen. The second request, from anyParIn, matches the entered name and
        /// password against m_AuthenticateUser. On a match, the response is converted to its
        /// protocol form to add the user ID as an extra parameter, then parsed back into
        /// e.Response.
        /// </summary>
        void m_AuthServer_MultiLevelUserAuthenticate(object sender, MultiLevelUserAuthenticateEventArgs e)
        {
            if (e.Request.ScreenID == "anyParIn")
            {
                var userName = e.Request.AuthenticationScreen.InputControlValues["USERNAME"].Value;
                var password = e.Request.AuthenticationScreen.InputControlValues["PASSWORD"].Value;
                foreach (var user in m_AuthenticateUser.Values)
                {
                    if (user.UserName.Equals(userName) && user.UserPassword.Equals(password))
                    {
                        e.Response.Result = true;
                        e.Response.Completion = true;
                        e.Response.User = user.ToUserInfo();
                        var response = new ResAuthenticate();
                        response = e.Response.ToResAuthenticate();
                        response.AnyParameterList = new AnyParameterList();
                        response.AnyParameterList.Add(user.UserID);
                        e.Response.Parse(response);
                        return;
                    }
                }
                e.Response.Result = false;
                e.Response.ErrorMessage = "帐号和密码错误！";
            }
            else
            {
                e.Response.Result = true;
                e.Response.Completion = false;
                e.Response.NextScreenID = @"anyParIn";
            }
        }
        /// <summary>
        /// 设备第一次登录确认机器是否注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void OnConfirmConnect(object sender, DeviceConnectConfirmEventArgs e)
        {
            // Accepts a connecting device only when its IP is found in the terminal registry. An
            // exception rejects the device with a localized unknown-error text and is not logged.
            try
            {
                var ipaddress = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
                LogHelper.Debug("OnConfirmConnect e_IPAddress = " + ipaddress);
                var terminalDevice = RemoteService.MfpService.GetTerminalDevice(ipaddress);
                if (terminalDevice != null)
                {
                    e.Response.Result = true;
                }
                else
                {
                    e.Response.Result = false;
                    e.Response.ErrorMessage = "服务器连接失败，联系系统管理员重新注册机器！";
                }
                LogHelper.WriteInfo("MFP >应该程序请求连接：" + ipaddress + Environment.NewLine);
            }
            catch (Exception ex)
            {
                e.Response.Result = false;
                e.Response.ErrorMessage = TORTALIN.DradevioMFP.Localized.LocalizedMessage.ErrorUnknown;
            }
        }

        /// <summary>
        /// Only the ABOUT control on AUTHSCREEN gets a screen, a placeholder message screen. Other
        /// controls on that screen fail with a generic error, and requests from any other screen
        /// leave the response untouched.
        /// </summary>
        private void OnGetScreen(object sender, PanelScreenRequestEventArgs e)
        {
            var ScreenID = e.Request.EventSource.ScreenID;
            switch (ScreenID)
            {
                case "AUTHSCREEN":
                    var controlID = e.Request.EventSource.ControlID;
                    switch (controlID)
                    {
                        case "ABOUT":
                            e.Response.Result = true;
                            e.Response.Result = true;
                            MessageScreen screen = new MessageScreen("aboutMessage", "dummy message");
                            e.Response.PanelScreen = screen;
                            break;
                        default:
                            e.Response.Result = false;
                            e.Response.ErrorMessage = "Error";
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Fills the message screen with the configured information text followed by the backup
        /// print server address from the remote service.
        /// </summary>
        private void OnGetDataMessage(object sender, MessageScreenItemsRequestEventArgs e)
        {
            var ipaddress = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
            var terminalDevice = RemoteService.MfpService.GetTerminalDevice(ipaddress);
            e.Response.Result = true;
            e.Response.Text = AppContext.AtuoInfo + "\r\n 备份服务器地址:" + RemoteService.MfpService.GetBackPrintServerIp();
            return;
        }

        /// <summary>
        /// Adds one numeric input that accepts only media IDs and is usable as a user code or card
        /// number. Its length bounds span the full int range.
        /// </summary>
        private void OnGetDataCustom(object sender, CustomAuthenticationScreenItemsRequestEventArgs e)
        {
            e.Response.Result = true;
            var numericControl = new NumericControl("NUMERIC", "numeric", "");
            numericControl.MeaningType = MeaningType.Other;
            numericControl.UsageType = UsageType.UserCode | UsageType.CardNo;
            numericControl.EditType = EditType.InputOnly;
            numericControl.Value = 0;
            numericControl.AsteriskDisplayType = AsteriskDisplayType.Off;
            numericControl.InputType = InputType.MediaIDOnly;
            numericControl.MinLength = Int32.MinValue;
            numericControl.MaxLength = Int32.MaxValue;
            e.Response.InputControls.Add(numericControl);
        }

        /// <summary>
        /// Pull-print authentication from the AUTHSCREEN custom value succeeds when the first
        /// authentication parameter, as text, equals a stored user's UserID. Every other case fails
        /// with Unknow user.
        /// </summary>
        private void OnAuthenticateWithPullPrint(object sender, UserAuthenticateWithPullPrintEventArgs e)
        {
            if (e.Request.BaseObject.CustomAuthValue.ID.Equals("AUTHSCREEN"))
            {
                foreach (var user in m_AuthenticateUser.Values)
                {
                    if (user.UserID.Equals(e.Request.AuthenticationParameters[0].ToString()))
                    {
                        e.Response.Result = true;
                        e.Response.Completion = true;
                        e.Response.User = user.ToUserInfo();
                        return;
                    }
                }
            }
            e.Response.Result = false;
            e.Response.ErrorMessage = "Unknow user.";
        }

        /// <summary>
        /// Logouts are acknowledged without touching SessionManager or _mCardIDs.
        /// </summary>
        private void m_AuthServer_LogoutNotify(object sender, LogoutNotifyEventArgs e)
        {
            e.Response.Result = true;
        }

        /// <summary>
        /// Every input validation request is rejected with a fixed message.
        /// </summary>
        private void m_AuthServer_InputControlValidate(object sender, InputControlValidateEventArgs e)
        {
            e.Response.Result = false;
            e.Response.ErrorMessage = "Not implemented in this sample application";
        }

        /// <summary>
        /// Sends a user's stored attachment back to the device if one exists. Result is already
        /// true before the lookup, so it stays true when no file is found or the read fails.
        /// </summary>
        void OnWebServiceAccessInfoRequest(object sender, WebServiceAccessInfoRequestEventArgs e)
        {
            var ipaddress = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
            LogHelper.Debug("OnWebServiceAccessInfoRequest e_IPAddress = " + ipaddress);
            LogHelper.WriteInfo("MFP >应用程序:用户要求的额外信息" + ipaddress + Environment.NewLine);
            e.Response.Result = true;
            #region Use the specified User file name if you have it.
            try
            {
                // GetUserAdditionalDataPath throws for a name that resolves outside the data
                // folder; the catch logs the error and returns.
                var name = GetUserAdditionalDataPath(e.Request.GUID, e.Request.UserName);

                if (File.Exists(name))
                {
                    // The stream is handed to the response while still open and is not disposed
                    // here.
                    var stream = new FileStream(name, FileMode.Open, FileAccess.Read);
                    e.Response.FileName = "Attachment File";
                    e.Response.FileStream = stream;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("OnWebServiceAccessInfoRequest" + e.Request.UserName + "' to application '" + e.Request.GUID + "': "
                    + ex.Message + Environment.NewLine, ex);
                return;
            }
            #endregion
            LogHelper.WriteInfo("用户应用程序> MFP:用户附加信息 '" + e.Request.UserName + "' delivered to application '"
                + e.Request.GUID + "'." + Environment.NewLine + Environment.NewLine);
        }

        /// <summary>
        /// Stores an uploaded attachment for a user and replaces any existing file. A null stream
        /// stores nothing, and Result stays true when writing fails, with the error only logged.
        /// </summary>
        void OnWebServiceAccessInfoStoreRequest(object sender, WebServiceAccessInfoStoreRequestEventArgs e)
        {
            var ipaddress = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
            LogHelper.Debug("OnWebServiceAccessInfoStoreRequest e_IPAddress = " + ipaddress);
            LogHelper.WriteInfo("MFP >应用程序:用户要求的额外信息" + ipaddress + Environment.NewLine);
            e.Response.Result = true;
            #region  Store User file upon request.
            try
            {
                if (e.Request.FileStream != null)
                {
                    var name = GetUserAdditionalDataPath(e.Request.GUID, e.Request.UserName);
                    if (!Directory.Exists(Path.GetDirectoryName(name)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(name));
                    }
                    // The old file is deleted first because FileMode.CreateNew below throws when
                    // the file already exists.
                    if (File.Exists(name))
                    {
                        File.Delete(name);
                    }
                    using (var stream = new FileStream(name, FileMode.CreateNew, FileAccess.Write))
                    {
                        int bytesRead = 0;
                        var buffer = new byte[4096];
                        // Copies in 4096-byte chunks until Read returns 0. Example: a 10000-byte
                        // upload is written as 4096, 4096 and 1808 bytes.
                        while ((bytesRead = e.Request.FileStream.Read(buffer, 0, 4096)) > 0)
                        {
                            stream.Write(buffer, 0, bytesRead);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("OnWebServiceAccessInfoRequest" + e.Request.UserName + "' to application '" + e.Request.GUID + "': "
                    + ex.Message + Environment.NewLine, ex);
                return;
            }
            #endregion
            LogHelper.WriteInfo("用户应用程序> MFP:用户附加信息 '" + e.Request.UserName + "' delivered to application '"
                + e.Request.GUID + "'." + Environment.NewLine + Environment.NewLine);
        }

        /// <summary>
        /// Maps an application GUID and user name to GUID_userName.xml under UserAdditionalData in
        /// the application folder. Both paths are made absolute first, so a name whose .. segments
        /// resolve outside the folder fails the prefix check and throws ArgumentException. The
        /// trailing separator in the prefix stops a sibling folder such as UserAdditionalDataX from
        /// passing, and the comparison ignores case.
        /// </summary>
        private static string GetUserAdditionalDataPath(string guid, string userName)
        {
            var baseDir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserAdditionalData"));
            var name = Path.GetFullPath(Path.Combine(baseDir, guid + "_" + userName + ".xml"));
            var prefix = baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseDir : baseDir + Path.DirectorySeparatorChar;
            if (!name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid user additional data file name.");
            }
            return name;
        }

        /// <summary>
        /// Shared success response for OnAuthenticate. It completes the login, caches the account
        /// name in the first cache parameter and sets the device-side identity. It then releases
        /// held print jobs and stores the session. AddKmUserId runs before GetUserIdByParam, which
        /// queries by the same node and account.
        /// </summary>
        private static void ReturnLoginSuccess(UserAuthenticateEventArgs e, S_USER sUser)
        {
            var ipaddress = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
            LogHelper.Debug("ReturnLoginSuccess e_IPAddress = " + ipaddress);
            LogHelper.WriteInfo("用户：（" + sUser.ID + "）登录成功");
            e.Response.Result = true;
            e.Response.Completion = true;
            //认证成功后跳转到应用程序首画面功能
            e.Response.EnableAuthenticationParameters = true;
            // Authentication parameters 1, 2 and 3 are fixed values, not taken from the user.
            e.Response.AuthenticationParameters[0] = 1;
            e.Response.AuthenticationParameters[1] = 2;
            e.Response.AuthenticationParameters[2] = 3;

            e.Response.EnableAuthenticationCacheParameters = true;
            e.Response.AuthenticationCacheParameters[0] = sUser.ID;
            e.Response.Completion = true;
            e.Response.EnableAuthenticationCacheParameters = true;
            e.Response.AuthenticationServer.ServerName = "FenteTec Authentication";
            e.Response.AuthenticationServer.ServerType = AuthenticationServerType.External;
            e.Response.User.WelcomeNote = new WelcomeNote();
            e.Response.User.WelcomeNote.Visible = true;
            e.Response.User.WelcomeNote.Texts[0] = AppContext.UserWelcomeNote;
            AddKmUserId(e.Request.MfpNode, sUser);
            // The device UserID is the numeric ID from the node lookup, while UserName is the
            // account name, so the two differ.
            e.Response.User.UserID = GetUserIdByParam(e.Request.MfpNode, sUser.ID);
            e.Response.User.UserName = sUser.ID;
            e.Response.User.TrackName = "None";
            e.Response.User.TrackID = "1";
            e.Response.User.HelloMessage = AppContext.UserHelloMessage;
            // An email address is attached only when one is stored. MailAddress throws on a
            // malformed address, and OnAuthenticate's catch turns that into a failed login.
            e.Response.User.EmailAddress = string.IsNullOrEmpty(sUser.EMAIL) ? null : new System.Net.Mail.MailAddress(sUser.EMAIL, sUser.NAME);
            //print job release process 
            if (sUser != null)
            {
                // Print jobs are released by device IP, while the session is keyed by node.
                RemoteService.MfpService.LoginReleasePrintJob(ipaddress, sUser.S_USER_ID);
                SessionManager.AddOrUpdateUser(e.Request.MfpNode, sUser);
            }
        }

        /// <summary>
        /// 默认费控设置（不启用费控）
        /// </summary>
        public ChargeSettingInfo getChargeSettingInfo()
        {
            // Builds the fallback charge setting used when the database lookup fails. Every
            // function is disabled, yet rate tables are still filled for document IDs 0 to 3. Copy
            // and print share the same document objects, and all four fax lines share one fax
            // object per ID.
            var setting = new ChargeSettingInfo();
            setting.Copy.Enabled = false;
            setting.Print.Enabled = false;
            setting.Scan.Enabled = false;
            setting.FaxLine1.Enabled = false;
            setting.FaxLine2.Enabled = false;
            setting.FaxLine3.Enabled = false;
            setting.FaxLine4.Enabled = false;
            // Four iterations add four entries to each list; for example, Copy.Documents ends with
            // IDs 0, 1, 2 and 3.
            for (var id = 0; id < 4; id++)
            {
                var document = new DocumentChargeSetting(id);
                document.Color.Black.Simplex = decimal.One;
                document.Color.Black.Duplex = decimal.One;
                document.Color.FullColor.Simplex = decimal.One;
                document.Color.FullColor.Duplex = decimal.One;
                document.Color.MonoColor.Simplex = decimal.One;
                document.Color.MonoColor.Duplex = decimal.One;
                document.Color.NoImage.Simplex = decimal.One;
                document.Color.NoImage.Duplex = decimal.One;
                document.Papers.Add(PaperType.Plain);
                setting.Copy.Documents.Add(document);
                setting.Print.Documents.Add(document);

                var generalDocument = new GeneralDocumentChargeSetting(id);
                generalDocument.Color.Black.Simplex = decimal.One;
                generalDocument.Color.Black.Duplex = decimal.One;
                generalDocument.Color.FullColor.Simplex = decimal.One;
                generalDocument.Color.FullColor.Duplex = decimal.One;
                generalDocument.Color.MonoColor.Simplex = decimal.One;
                generalDocument.Color.MonoColor.Duplex = decimal.One;
                generalDocument.Color.NoImage.Simplex = decimal.One;
                generalDocument.Color.NoImage.Duplex = decimal.One;
                setting.Copy.GeneralDocuments.Add(generalDocument);
                setting.Print.GeneralDocuments.Add(generalDocument);

                var scanDocument = new ScanDocumentChargeSetting();
                scanDocument.ID = id;
                scanDocument.ColorType.Black.NetworkFax = decimal.One;
                scanDocument.ColorType.Black.Pull = decimal.One;
                scanDocument.ColorType.Black.Push = decimal.One;
                scanDocument.ColorType.FullColor.NetworkFax = decimal.One;
                scanDocument.ColorType.FullColor.Pull = decimal.One;
                scanDocument.ColorType.FullColor.Push = decimal.One;
                scanDocument.ColorType.GrayScale.NetworkFax = decimal.One;
                scanDocument.ColorType.GrayScale.Pull = decimal.One;
                scanDocument.ColorType.GrayScale.Push = decimal.One;
                setting.Scan.Documents.Add(scanDocument);

                var faxDocument = new FaxDocumentChargeSetting();
                faxDocument.ID = id;
                // Fax rates rise by 0.05 per resolution step, from 0.10 for standard to 0.25 for
                // ultra fine, with no connection or communication charge.
                faxDocument.Standard = 0.10m;
                faxDocument.Fine = 0.15m;
                faxDocument.SuperFine = 0.20m;
                faxDocument.UltraFine = 0.25m;
                setting.FaxLine1.Documents.Add(faxDocument);
                setting.FaxLine1.Communication = decimal.Zero;
                setting.FaxLine1.Connect = decimal.Zero;
                setting.FaxLine2.Documents.Add(faxDocument);
                setting.FaxLine2.Communication = decimal.Zero;
                setting.FaxLine2.Connect = decimal.Zero;
                setting.FaxLine3.Documents.Add(faxDocument);
                setting.FaxLine3.Communication = decimal.Zero;
                setting.FaxLine3.Connect = decimal.Zero;
                setting.FaxLine4.Documents.Add(faxDocument);
                setting.FaxLine4.Communication = decimal.Zero;
                setting.FaxLine4.Connect = decimal.Zero;
            }
            return setting;
        }

        /// <summary>
        /// The constructor does nothing; the servers exist only after StartAuthService.
        /// </summary>
        public AuthService()
        {

        }

        /// <summary>
        /// Pending card numbers keyed by device IP, waiting for a SELFREG bind. The card route of
        /// OnAuthenticate writes them, and a bind attempt removes them.
        /// </summary>
        private readonly Dictionary<string, string> _mCardIDs = new Dictionary<string, string>();

        /// <summary>
        /// Per-user cached credit keyed by the user's ID field; m_AuthServer_CreditReturn removes a
        /// user's entry when credit is returned.
        /// </summary>
        public static Dictionary<string, decimal> userCredit = new Dictionary<string, decimal>();
        static int userId = 0;
    }
}
