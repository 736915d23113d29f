/*
 * Runs a scan-side OpenAPI server for multifunction devices and answers its session,
 * authentication, panel-screen, job-ticket, file-transfer and input-validation events.
 * StartScanService creates the ScanServer, turns SSL on only when a certificate file sits under
 * the application folder, sets the port, attaches the handlers through RegisterEventHandlers and
 * then starts the service; StopScanService detaches handlers and stops it. Most handlers read the
 * request's MfpNode, resolve it through SessionManager to an address used in log prefixes, fill
 * e.Response and set Result, and turn any exception into a failed response through RequestFailed.
 * The per-device user kept by SessionManager sets the initial screen title and decides whether the
 * e-mail job ticket appears, and OnConfirmSetting writes a validated address back into it. Screen
 * and control IDs such as "scanMain", "HistoryInfo", "scanToEmail", "CUSTOM" and "EmailAdd" link
 * the handlers, so they must stay in step.
 */
using GARVAREN.Entity;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using GalbeNex.Business.Enums;
using GalbeNex.SDK.Dradevio.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace TORTALIN.DradevioMFP
{
    public partial class ScanService
    {
        /// <summary>
        /// The one server instance shared by every handler. It is assigned only in
        /// StartScanService, so StopScanService must run after a start has assigned it.
        /// </summary>
        ScanServer m_STAServer;

        /// <summary>
        /// Static, so one dictionary is shared by every ScanService instance in the process.
        /// </summary>
        public static Dictionary<MFPJobKey, DateTime> dicJobTimes = new Dictionary<MFPJobKey, DateTime>();

        /// <summary>
        /// mPortNo becomes the listening port. Any failure while building, configuring or starting
        /// the server is only logged and not rethrown, so the caller gets no signal, and
        /// m_STAServer may stay assigned to a server that never started.
        /// </summary>
        public void StartScanService(int mPortNo)
        {           
            try
            {
                m_STAServer = new ScanServer("_@_ANY_DEVICE_@_");
                // The certificate path is the application base directory joined with
                // "Cert/cert.p12". Only the file's presence decides SSL here; its contents are not
                // checked before it is handed to the server.
                string certificateFilePath = AppDomain.CurrentDomain.BaseDirectory + "Cert/cert.p12";
                if (File.Exists(certificateFilePath))
                {
                    m_STAServer.Ssl = true;
                    m_STAServer.CertificateFilePath = certificateFilePath;
                }
                else
                {
                    m_STAServer.Ssl = false;
                }
                //获取端口号
                m_STAServer.Port = mPortNo;
                // Handlers are attached before StartService, so events that arrive as soon as the
                // service is up already have a handler.
                RegisterEventHandlers();
                m_STAServer.StartService();
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("StartScanService", ex);
            }
        }

        /// <summary>
        /// 开启打印服务后，应用程序将由此处功能完成正常停止。
        /// </summary>
        public void StopScanService()
        {
            // Each -= uses the same method group that RegisterEventHandlers added, so it removes
            // that exact delegate. The handlers are detached before StopService is called.
            m_STAServer.ApplicationAuthenticate -= m_STAServer_ApplicationAuthenticate;
            m_STAServer.ApplicationAuthenticateWithScreen -= this.OnApplicationAuthenticate;
            m_STAServer.AuthenticationScreenItemsRequest -= this.OnGetDataAuthenticate;
            m_STAServer.CategoryScreenItemsRequest -= this.OnGetDataCategory;
            m_STAServer.CustomSettingScreenItemsRequest -= this.OnGetDataCustomSetting;
            m_STAServer.ImageTransferSettingRequest -= this.OnGetApplicationConfiguration;
            m_STAServer.CustomSettingValidate -= this.OnConfirmSetting;
            m_STAServer.InitialPanelScreenRequest -= this.OnGetScreenInit;
            m_STAServer.InputControlValidate -= m_STAServer_InputControlValidate;
            m_STAServer.JobStatusNotify -= this.OnJobStatus;
            m_STAServer.JobTicketScreenItemsRequest -= this.OnGetDataJobTicket;
            m_STAServer.MessageScreenItemsRequest -= this.OnGetDataMessage;
            m_STAServer.PanelScreenRequest -= this.OnGetScreen;
            m_STAServer.PanelDialogClose -= m_STAServer_PanelDialogClose;
            m_STAServer.PanelDialogItemsRequest -= m_STAServer_PanelDialogItemsRequest;
            m_STAServer.PanelDialogRequest -= m_STAServer_PanelDialogRequest;
            m_STAServer.PanelScreenValidate -= m_STAServer_PanelScreenValidate;
            m_STAServer.SelectionListItemsRequest -= OnGetControlDataSelection;
            m_STAServer.SearchSelectionListItemsRequest -= OnGetControlDataSearchSelection;
            m_STAServer.SessionBegin -= OnConnect;
            m_STAServer.SessionEnd -= OnDisconnect;
            m_STAServer.StopService();
        }

        /// <summary>
        /// 注册所有事件的响应处理程序
        /// </summary>
        private void RegisterEventHandlers()
        {
            // Each event maps to one handler method of this class. Writing this.X or X makes no
            // difference to the delegate that is added.
            m_STAServer.SessionBegin += OnConnect;
            m_STAServer.SessionEnd += OnDisconnect;
            m_STAServer.ApplicationAuthenticateWithScreen += this.OnApplicationAuthenticate;
            m_STAServer.AuthenticationScreenItemsRequest += this.OnGetDataAuthenticate;
            m_STAServer.CategoryScreenItemsRequest += this.OnGetDataCategory;
            m_STAServer.ImageTransferSettingRequest += this.OnGetApplicationConfiguration;
            m_STAServer.CustomSettingValidate += this.OnConfirmSetting;
            m_STAServer.CustomSettingScreenItemsRequest += this.OnGetDataCustomSetting;
            m_STAServer.InitialPanelScreenRequest += this.OnGetScreenInit;
            m_STAServer.InputControlValidate += m_STAServer_InputControlValidate;
            m_STAServer.JobStatusNotify += this.OnJobStatus;
            m_STAServer.JobTicketScreenItemsRequest += this.OnGetDataJobTicket;
            m_STAServer.MessageScreenItemsRequest += this.OnGetDataMessage;
            m_STAServer.PanelScreenRequest += this.OnGetScreen;
            m_STAServer.PanelDialogClose += m_STAServer_PanelDialogClose;
            m_STAServer.PanelDialogItemsRequest += m_STAServer_PanelDialogItemsRequest;
            m_STAServer.PanelDialogRequest += m_STAServer_PanelDialogRequest;
            m_STAServer.PanelScreenValidate += m_STAServer_PanelScreenValidate;            
            m_STAServer.SelectionListItemsRequest += OnGetControlDataSelection;
            m_STAServer.SearchSelectionListItemsRequest += OnGetControlDataSearchSelection;
            m_STAServer.ApplicationAuthenticate += m_STAServer_ApplicationAuthenticate;
            m_STAServer.WebServiceAccessInfoWithOptionalScreen += m_STAServer_WebServiceAccessInfoWithOptionalScreen;
            m_STAServer.WebServicesAccessInfoScreenItemsRequest += m_STAServer_WebServicesAccessInfoScreenItemsRequest;
        }

        /// <summary>
        /// Accepts a web-service access info items request by setting Result to true and adding no
        /// items.
        /// </summary>
        private void m_STAServer_WebServicesAccessInfoScreenItemsRequest(object sender, WebServicesAccessInfoScreenItemsEventArgs e)
        {
            e.Response.Result = true;
        }

        /// <summary>
        /// 认证处理
        /// </summary>
        private void m_STAServer_ApplicationAuthenticate(object sender, ApplicationAuthenticateEventArgs e)
        {
            // Handles authentication without a screen. Special users are refused with a no-rights
            // message. Any other user gets the name echoed back and a user ID looked up through
            // AuthService by device node and name.
            try
            {
                string e_MFPNode = e.Request.MfpNode;
                // The resolved address is used only in log prefixes, next to the raw node.
                string e_DevNode = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
                LogHelper.Debug("OnAuthenticate e_IPAddress = " + e_DevNode);
                LogHelper.WriteInfo(string.Format("[{0}] [{1}] Application authentication requested ({2})", e_DevNode, e_MFPNode, e.Request.OpenAPIMessageName));
                
                string sUser = e.Request.UserName;//用户名
                string sessionId = e.Request.SessionID;
                LogHelper.WriteInfo(string.Format("[{0}] [{1}] Session ID [{2}], User [{3}]", e_DevNode, e_MFPNode, sessionId, sUser));

                // IsSpecialUser decides. For example, LoginID "32001" or user name "PUBLIC" leads
                // to refusal, while LoginID "32000" with any other name is accepted.
                if (IsSpecialUser(e.Request))
                {
                    LogHelper.WriteInfo(string.Format("[{0}] [{1}] Special user [{2}] authenticated, access denied.", e_DevNode, e_MFPNode, sUser));
                    e.Response.ErrorMessage = Localized.LocalizedMessage.AppScanErrorNoRights;
                    e.Response.Result = false;
                }
                else
                {
                    e.Response.UserName = sUser;
                    // If this lookup throws, Result = true is skipped and the catch marks the
                    // response as failed.
                    e.Response.UserID = AuthService.GetUserIdByParam(e.Request.MfpNode, sUser);
                    e.Response.Result = true;
                }


                LogHelper.WriteInfo("[{0}] [{1}] 请求连接。.", e_DevNode, e_MFPNode);
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("m_STAServer_ApplicationAuthenticate: {0}", ex);
                // RequestFailed sets Result to false and a communication-error message.
                this.RequestFailed(e.Response);
            }

        }


        /// <summary>
        /// 连接打印机时响应进行
        /// </summary>
        private void OnConnect(object sender, SessionBeginEventArgs e)
        {
            // Accepts every session begin without checking anything. The method only logs the
            // device and the message name.
            try
            {
                string e_MFPNode = e.Request.MfpNode;
                string e_DevNode = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
                LogHelper.Debug("OnAuthenticate e_IPAddress = " + e_DevNode);
                
                e.Response.Result = true;
                LogHelper.WriteInfo("[{0}] [{1}] 请求连接 ({2})", e_DevNode, e_MFPNode, e.Request.OpenAPIMessageName);
                LogHelper.WriteInfo("[{0}] [{1}] 请求连接。.", e_DevNode, e_MFPNode);
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("OnConnect: {0}", ex);
                this.RequestFailed(e.Response);
            }
        }

        #region 打印面板处理

        /// <summary>
        ///  在显示扫描的设置画面时响应。（请求打印设置画面。）
        /// </summary>
        void OnGetScreenInit(object sender, InitialPanelScreenRequestEventArgs e)
        {
            // Builds the first screen, a JobTicketScreen with the ID "scanMain". OnGetScreen later
            // routes button presses from that ID.
            try
            {
                string e_MFPNode = e.Request.MfpNode;
                string e_DevNode = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
                LogHelper.WriteInfo("[{0}] [{1}] Initial panel screen requested ({2})", e_DevNode, e_MFPNode, e.Request.OpenAPIMessageName);

                //取得设备状态
                var user = SessionManager.GetUser(e.Request.MfpNode);
                JobTicketScreen panelScreen;
                // The title has three forms. With ID, NAME and EMAIL all set, it shows the app
                // name, an ID line, and a name line that includes the e-mail. With only ID and
                // NAME set, it drops the e-mail. Otherwise, including when no user is stored for
                // the node, it shows the app name alone. For example, ID "7" and NAME set with an
                // empty EMAIL picks the second form.
                if (user != null && !String.IsNullOrEmpty(user.NAME) && !String.IsNullOrEmpty(user.ID) && !String.IsNullOrEmpty(user.EMAIL))
                {
                    panelScreen = new JobTicketScreen("scanMain",
                         Localized.LocalizedMessage.AppScanAppName + System.Environment.NewLine + "用户编号：" + user.ID + System.Environment.NewLine + "用户姓名：" + user.NAME + "   邮箱：" + user.EMAIL);
                }
                else if (user != null && !String.IsNullOrEmpty(user.NAME) && !String.IsNullOrEmpty(user.ID))
                {
                    panelScreen = new JobTicketScreen("scanMain",
                        Localized.LocalizedMessage.AppScanAppName + System.Environment.NewLine + "用户编号：" + user.ID + System.Environment.NewLine + "用户姓名：" + user.NAME);

                }
                else
                {
                    panelScreen = new JobTicketScreen("scanMain", Localized.LocalizedMessage.AppScanAppName);
                }

                LinkButton button = new LinkButton() { Enable = true };
                button.ID = "HistoryInfo";
                button.Name = Localized.LocalizedMessage.HistoryScanInfo;

                // Version check. Major 4 with minor 5 or higher (for example 4.5 or 4.9) sends the
                // screen as built. Every other version, such as 4.4, 3.x or 5.0, gets ExtraSmall
                // buttons first.
                if (e.FunctionVersion.Major == 4 && e.FunctionVersion.Minor >= 5)
                {
                    string info = ": Select the output folder for your scans";
                    var s = new OptionalCustomAuthenticationScreen("OPTIONALAUTH", info);
                    e.Response.Result = true;
                    e.Response.PanelScreen = panelScreen;
                }
                else
                {
                    panelScreen.ButtonSize = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ButtonSize.ExtraSmall;
                    e.Response.PanelScreen = panelScreen;
                    e.Response.Result = true;
                }

                LogHelper.WriteInfo("[{0}] [{1}] Initial panel screen request processed.", e_DevNode, e_MFPNode);
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("OnGetScreenInit: {0}", ex);
                this.RequestFailed(e.Response);
            }
        }

        /// <summary>
        /// 点击打印功能生成其它按钮或打印设置画面时响应（请求设置画面。）
        /// </summary>
        private void OnGetScreen(object sender, PanelScreenRequestEventArgs e)
        {
            // Result starts as false, so a press that matches no case below returns failure. An
            // unknown control on "scanMain" gets no error message, while any other screen gets
            // ErrorUnknown.
            try
            {
                string e_MFPNode = e.Request.MfpNode;
                string e_DevNode = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
                e.Response.Result = false;

                LogHelper.WriteInfo("[{0}] [{1}] Panel screen requested ({2})", e_DevNode, e_MFPNode, e.Request.OpenAPIMessageName);

                string screenID = e.Request.EventSource.ScreenID;
                string controlID = e.Request.EventSource.ControlID;
                LogHelper.WriteInfo("[{0}] [{1}] Requested from screen [{2}], control [{3}].", e_DevNode, e_MFPNode, screenID, controlID);

                // "scanMain" is the screen ID set in OnGetScreenInit.
                if (screenID == "scanMain")
                {
                    switch (controlID)
                    {
                        case "HistoryInfo":
                            LogHelper.WriteInfo("[{0}] [{1}] 历史扫描信息", e_DevNode, e_MFPNode);
                            // The "HistoryInfo" screen ID is what OnGetDataMessage checks before
                            // it returns the history text for this screen.
                            e.Response.PanelScreen = new MessageScreen("HistoryInfo", Localized.LocalizedMessage.HistoryScanInfo);
                            e.Response.Result = true;
                            break;

                        // "scanToEmail" is the ID given to the e-mail job ticket in
                        // OnGetDataJobTicket.
                        case "scanToEmail"://弹出修改邮箱
                            e.Response.Result = true;
                            // The "CUSTOM" screen ID is what OnConfirmSetting checks before it
                            // validates the "EmailAdd" input that OnGetDataCustomSetting supplies.
                            var dialog = new CustomSettingScreen("CUSTOM", "修改邮箱扫描接收邮箱地址", true);
                            dialog.LinkButton.Enable = false;
                            dialog.LinkButton.ID = "JTMESSAGE";
                            dialog.LinkButton.Name = "Message";
                            e.Response.PanelScreen = dialog;
                            break;
                    }
                }
                else
                {
                    LogHelper.WriteInfo("[{0}] [{1}] Unsupported Screen [{2}].", e_DevNode, e_MFPNode, screenID);
                    e.Response.ErrorMessage = Localized.LocalizedMessage.ErrorUnknown;
                }
                LogHelper.WriteInfo("[{0}] [{1}] Panel screen request processed.", e_DevNode, e_MFPNode);
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("OnGetScreen: {0}", ex);
                this.RequestFailed(e.Response);
            }
        }

        #endregion

        /// <summary>
        /// 请求应用程序认证。
        /// </summary>
        private void OnApplicationAuthenticate(object sender, ApplicationAuthenticateWithScreenEventArgs e)
        {
            // Screen-based authentication is always refused: Result is false and the error is the
            // communication message, on both the normal path and the exception path.
            try
            {
                string e_MFPNode = e.Request.MfpNode;
                string e_DevNode = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
                LogHelper.WriteInfo(string.Format("[{0}] [{1}] Authentication screen items requested ({2})", e_DevNode, e_MFPNode, e.Request.OpenAPIMessageName));

                LogHelper.WriteInfo(string.Format("[{0}] [{1}] Application authentication with screen is not supported.", e_MFPNode, e_DevNode));
                e.Response.Result = false;
                e.Response.ErrorMessage = Localized.LocalizedMessage.ErrorCommunication;
                LogHelper.WriteInfo(string.Format("[{0}] [{1}] Authentication screen items request processed.", e_DevNode, e_MFPNode));
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("OnApplicationAuthenticate: {0}", ex);
                RequestFailed(e.Response);
                e.Response.ErrorMessage = Localized.LocalizedMessage.ErrorCommunication;
            }
        }

        /// <summary>
        /// 获取图片上传传送设置（请求）（扫描记录图像）
        /// </summary>
        void OnGetApplicationConfiguration(object sender, ImageTransferSettingRequestEventArgs e)
        {
            // Tells the device where to upload scanned images over FTP. The address comes from
            // IPSC.ServerIp, and the port and credentials come from ConfigUtils. Anonymous login,
            // encryption, passive mode and proxy are all off.
            try
            {              
                FtpImageTransferSetting FtpImageTransferSetting = new FtpImageTransferSetting();
                #region 扫描文件传送设置
                FtpImageTransferSetting.Address = IPSC.ServerIp;
                FtpImageTransferSetting.Directory = "";
                FtpImageTransferSetting.AllowAnonymous = false;
                FtpImageTransferSetting.Encryption.Enable = false;
                // int.Parse throws on an empty or non-numeric port setting. The catch then returns
                // a failed response, so the device receives no transfer setting.
                FtpImageTransferSetting.PortNo = int.Parse(ConfigUtils.FtpPort);
                FtpImageTransferSetting.UsePassive = false;
                FtpImageTransferSetting.UseProxy = false; //使用代理
                FtpImageTransferSetting.UserName = ConfigUtils.UserName;
                FtpImageTransferSetting.UserPassword = ConfigUtils.Password;
                // Only the user name and address are logged, not the password.
                LogHelper.WriteInfo(string.Format("name:{0} ,IP:{1}", FtpImageTransferSetting.UserName, FtpImageTransferSetting.Address));
                #endregion
                e.Response.ImageTransferSetting = FtpImageTransferSetting;
                e.Response.Result = true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("OnGetApplicationConfiguration: {0}", ex);
                RequestFailed(e.Response);
            }

        }

        /// <summary>
        /// 请求屏幕认证画面项
        /// </summary>
        private void OnGetDataAuthenticate(object sender, AuthenticationScreenItemsRequestEventArgs e)
        {
            // Like OnApplicationAuthenticate, this refuses every authentication screen items
            // request with the communication error.
            try
            {
                string e_MFPNode = e.Request.MfpNode;
                string e_DevNode = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
                LogHelper.WriteInfo(string.Format("[{0}] [{1}] Authentication screen items requested ({2})", e_DevNode, e_MFPNode, e.Request.OpenAPIMessageName));

                LogHelper.WriteInfo(string.Format("[{0}] [{1}] Application authentication with screen is not supported.", e_MFPNode, e_DevNode));
                e.Response.Result = false;
                e.Response.ErrorMessage = Localized.LocalizedMessage.ErrorCommunication;
                LogHelper.WriteInfo(string.Format("[{0}] [{1}] Authentication screen items request processed.", e_DevNode, e_MFPNode));
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("OnGetDataAuthenticate: {0}", ex);
                RequestFailed(e.Response);
                e.Response.ErrorMessage = Localized.LocalizedMessage.ErrorCommunication;
            }

        }

        /// <summary>
        /// 请求类别选择画面的项目        （暂未使用）
        /// </summary>
        private void OnGetDataCategory(object sender, CategoryScreenItemsEventArgs e)
        {
            // Accepts the category screen request without adding any items.
            try
            {
                string e_MFPNode = e.Request.MfpNode;
                string e_DevNode = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
                LogHelper.WriteInfo("[{0}] [{1}] Category screen items requested ({2})", e_DevNode, e_MFPNode, e.Request.OpenAPIMessageName);
                LogHelper.WriteInfo("[{0}] [{1}] Category screen items request processed.", e_DevNode, e_MFPNode);
                e.Response.Result = true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("OnGetDataCategory: {0}", ex);
                RequestFailed(e.Response);
            }

        }

        /// <summary>
        /// 请求作业票画面的项目（位置不确定）
        /// </summary>
        private void OnGetDataJobTicket(object sender, JobTicketScreenItemsRequestEventArgs e)
        {
            // Builds up to two job tickets. "scanToEmail" appears only when the session user has
            // an e-mail address. "scanToWeb" appears only when RemoteService reports the ScanToWeb
            // license as open. For example, with no e-mail and the license closed, the list is
            // empty, TotalLength is 0, and Result is still true.
            try
            {
                var user = SessionManager.GetUser(e.Request.MfpNode);
                if (user != null && !String.IsNullOrEmpty(user.EMAIL))
                {
                    //扫描到本邮箱
                    JobTicket scanToMe = new JobTicket();
                    scanToMe.ID = "scanToEmail";
                    scanToMe.IconNo = 1;
                    scanToMe.Name = Localized.LocalizedMessage.ScanToMe;
                    // 扫描参数设置    
                    scanToMe.ScanSetting = GetScanSettingFromUI();
                    
                    // This is the same JobTicket object, not a copy, so the CustomSetting changes
                    // below apply to scanToMe itself.
                    JobTicket scanToMeChangeEmail = scanToMe;
                    scanToMeChangeEmail.CustomSetting.Enabled = false;
                    scanToMeChangeEmail.CustomSetting.LinkCustomSettingScreen = false;
                    scanToMeChangeEmail.CustomSetting.ID = "UpdateEmail";
                    scanToMeChangeEmail.CustomSetting.Name = "更改接收邮箱";
                    e.Response.JobTicketObjects.Add(scanToMeChangeEmail);
                }
                if (RemoteService.MfpService.GetAuthorityIsOpen(LicenseKey.ScanToWeb))
                {
                    //扫描到Web
                    JobTicket scanToWeb = new JobTicket();
                    scanToWeb.ID = "scanToWeb";
                    scanToWeb.Name = "扫描到Web";
                    scanToWeb.IconNo = 2;
                    scanToWeb.ScanSetting = GetScanSettingFromUI();
                    JobTicket scanToWebTicket = scanToWeb;
                    scanToWebTicket.CustomSetting.Enabled = false;
                    e.Response.JobTicketObjects.Add(scanToWebTicket);
                }
                // TotalLength equals the number of tickets added and Ended is true, so the whole
                // list goes out in one response.
                e.Response.TotalLength = e.Response.JobTicketObjects.Count;
                e.Response.Ended = true;
                e.Response.Result = true;                
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("OnGetDataJobTicket: {0}", ex);
                RequestFailed(e.Response);
            }
        }

        /// <summary>
        /// 参数设置
        /// </summary>
        /// <returns></returns>
        private ScanSetting GetScanSettingFromUI()
        {
            // Builds the scan options shown on the device. It allows the listed file types with
            // PDF as default, the five listed resolutions, and black, grayscale, full color and
            // auto color with full color as default. It also sets edge binding, A4 standard size
            // and long-edge duplex as defaults. Each call returns a new object.
            ScanSetting scanSetting = new ScanSetting
            {
                Enabled = true,
                FileType = { Visible = true, AllowEdit = true, PdfEncryption = false, Selectable = { CompactPdf = true, Pdf = true, Jpeg = true, Tiff = true, PPTX = true, Docx = true, Xlsx = true }, Default = ScanFileType.Pdf },
                Resolution = { Visible = true, AllowEdit = true, Selectable = { Dpi200x100 = true, Dpi200x200 = true, Dpi300x300 = true, Dpi400x400 = true, Dpi600x600 = true } },
            };

            ScanResolutionType scanType = ScanResolutionType.Value300x300;
            // Enum.TryParse reads the configured text as an enum name or a numeric value, and name
            // matching is case-sensitive.
            Enum.TryParse(Config.GetConfig(Config.ConifgTag.ScanResolutionType), out scanType);
            scanSetting.Resolution.Default = scanType;
            //ScanColorType
            scanSetting.Color.Visible = true; //是否显示颜色设置
            scanSetting.Color.AllowEdit = true;//颜色设置是否可以允许编辑
            scanSetting.Color.Selectable.Black = true;//白黑，灰度，彩色
            scanSetting.Color.Selectable.FullColor = true;
            scanSetting.Color.Selectable.GrayScale = true;
            scanSetting.Color.Selectable.AutoColor = true;
            scanSetting.Color.Selectable.BiColor = false;
            scanSetting.Color.Selectable.MonoColor = false;
            scanSetting.Color.Default = ScanColorType.FullColor;
            scanSetting.BindingPosition.Default = ScanBindingPositionType.Edge;
            scanSetting.ScanSize.Default = ScanSizeType.Standard;
            scanSetting.ScanSize.AllowEdit = true;
            scanSetting.ScanSize.Visible = true;
            scanSetting.ScanSize.GrayOut = true;
            scanSetting.ScanSize.StandardSize = ScanStandardSizeType.A4;

            scanSetting.Duplex.Default = ScanDuplexType.Long;
            scanSetting.Duplex.AllowEdit = true;
            scanSetting.Duplex.GrayOut = true;
            scanSetting.Duplex.Visible = true;
            return scanSetting;
        }

        /// <summary>
        /// 获取消息显示画面信息的请求（暂未使用）
        /// </summary>
        private void OnGetDataMessage(object sender, MessageScreenItemsRequestEventArgs e)
        {
            // Returns the history text in pages. The device passes StartIndex and Length, and each
            // response carries that slice of the text.
            try
            {
                string e_MFPNode = e.Request.MfpNode;
                string e_DevNode = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
                e.Response.Result = false;

                LogHelper.WriteInfo("[{0}] [{1}] Message screen items requested ({2})", e_DevNode, e_MFPNode, e.Request.OpenAPIMessageName);

                string screenID = e.Request.ScreenID;
                LogHelper.WriteInfo("[{0}] [{1}] Message screen items requested for screen [{2}].", e_DevNode, e_MFPNode, e.Request.ScreenID);

                if (screenID == "HistoryInfo")
                {
                    LogHelper.WriteInfo("[{0}] [{1}] History screen items requested.", e_DevNode, e_MFPNode);


                    int sLoopIndex = e.Request.StartIndex;
                    int sToLen = e.Request.Length;
                    // When both values are 0, the request is treated as a first request and asks
                    // for up to 1024 characters.
                    if (sToLen == 0 && sLoopIndex == 0)
                    {
                        sToLen = 1024;
                    }

                    StringBuilder sHistoryinfo = new StringBuilder();
                    sHistoryinfo.AppendLine(Localized.LocalizedMessage.HistoryScanInfo);
                    sHistoryinfo.AppendLine();
                    // 展示历史消息
                    sHistoryinfo.Append("testset");

                    int sMsgLength = sHistoryinfo.Length;
                    // Clamps the slice to the text's end. For example, with 30 characters,
                    // StartIndex 20 and Length 20, 20 + 20 = 40 is more than 30, so Length becomes
                    // 10 and characters 20 to 29 are returned.
                    if (sMsgLength < sLoopIndex + sToLen)
                        sToLen = sMsgLength - sLoopIndex;

                    // A StartIndex past the end, for example 50 on 30 characters, gives a negative
                    // length. ToString then throws, and the catch returns a failed response.
                    e.Response.Text = sHistoryinfo.ToString(sLoopIndex, sToLen);
                    e.Response.Result = true;
                }
                else
                {
                    // Any screen other than "HistoryInfo" is refused with ErrorUnknown, because
                    // Result stays false.
                    e.Response.ErrorMessage = Localized.LocalizedMessage.ErrorUnknown;
                }

                LogHelper.WriteInfo("[{0}] [{1}] Message screen items request processed.", e_DevNode, e_MFPNode);

            }
            catch (Exception ex)
            {
                LogHelper.WriteException("OnGetDataMessage: {0}", ex);
                RequestFailed(e.Response);
            }

        }

        /// <summary>
        /// 请求输入控制画面的项目（输入邮箱）
        /// </summary>
        private void OnGetDataCustomSetting(object sender, CustomSettingScreenItemsRequestEventArgs e)
        {
            // Supplies one e-mail input with the ID "EmailAdd", which OnConfirmSetting reads.
            // Result is set true first, and an exception later on flips it back to false through
            // RequestFailed.
            try
            {
                e.Response.Result = true;
                string e_MFPNode = e.Request.MfpNode;
                string e_DevNode = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
                var emailctrl = new StringControl("EmailAdd", "邮箱地址：", "");
                emailctrl.MeaningType = MeaningType.NotSpecified;
                emailctrl.UsageType = UsageType.Email;
                emailctrl.EditType = EditType.MultiLine;
                emailctrl.Text = null;
                emailctrl.KeyBoardType = KeyBoardType.EmailDefault;
                emailctrl.AsteriskDisplayType = AsteriskDisplayType.ShowLastEnteredText;
                // MinLength 0 allows an empty entry. OnConfirmSetting then skips validation and
                // accepts the screen without changing the user.
                emailctrl.MinLength = 0;
                emailctrl.MaxLength = 64;
                emailctrl.IconNo = 1;
                e.Response.InputControls.Add(emailctrl);
                LogHelper.WriteInfo("[{0}] [{1}] 选择列表项要求 ({2})", e_DevNode, e_MFPNode, e.Request.OpenAPIMessageName);
                LogHelper.WriteInfo("[{0}] [{1}] 选择列表项请求处理。.", e_DevNode, e_MFPNode);
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("OnGetDataCustomSetting: {0}", ex);
                RequestFailed(e.Response);
            }
        }

        /// <summary>
        /// 请求选择列表项目（暂未使用）
        /// </summary>
        void OnGetControlDataSelection(object sender, SelectionListItemsRequestEventArgs e)
        {
            // Accepts the selection list request without adding any items.
            try
            {
                string e_MFPNode = e.Request.MfpNode;
                string e_DevNode = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
                e.Response.Result = true;
                LogHelper.WriteInfo("[{0}] [{1}] 选择列表项要求 ({2})", e_DevNode, e_MFPNode, e.Request.OpenAPIMessageName);
                LogHelper.WriteInfo("[{0}] [{1}] 选择列表项请求处理。.", e_DevNode, e_MFPNode);
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("OnGetControlDataSelection: {0}", ex);
                RequestFailed(e.Response);
            }
        }

        /// <summary>
        /// 请求选择搜索项目（暂未使用）
        /// </summary>
        void OnGetControlDataSearchSelection(object sender, SearchSelectionListItemsRequestEventArgs e)
        {
            // Accepts the search selection request without adding any items.
            try
            {
                string e_MFPNode = e.Request.MfpNode;
                string e_DevNode = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
                e.Response.Result = true;
                LogHelper.WriteInfo("[{0}] [{1}] 选择列表项要求 ({2})", e_DevNode, e_MFPNode, e.Request.OpenAPIMessageName);
                LogHelper.WriteInfo("[{0}] [{1}] 选择列表项请求处理。.", e_DevNode, e_MFPNode);
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("OnGetControlDataSelection: {0}", ex);
                RequestFailed(e.Response);
            }
        }


        /// <summary>
        /// 消息确认
        /// </summary>
        private void OnConfirmSetting(object sender, CustomSettingValidateEventArgs e)
        {
            // Only the "CUSTOM" screen is checked, and any other screen is accepted. This handler
            // has no try/catch, so an exception leaves the method without setting Result.
            if (e.Request.CustomSetting.ScreenID == "CUSTOM")
            {
                // Reads the value typed into the "EmailAdd" control that OnGetDataCustomSetting
                // supplied.
                string e_Email = e.Request.CustomSetting.InputControlValues["EmailAdd"].Value;
                if (!string.IsNullOrEmpty(e_Email))
                {
                    //校检邮箱是否正确
                    var regex = new Regex(@"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
                    if (regex.IsMatch(e_Email))
                    {
                        // On a match, the address is written into the node's stored user and saved
                        // through UpdateUser. OnGetScreenInit and OnGetDataJobTicket later read it
                        // from there.
                        var user = SessionManager.GetUser(e.Request.MfpNode);
                        user.EMAIL = e_Email;
                        SessionManager.UpdateUser(e.Request.MfpNode, user, true);
                    }
                    else
                    {
                        // On a failed match, the response carries the entered text in the error
                        // message and returns before Result is set to true.
                        e.Response.Result = false;
                        e.Response.ErrorMessage = "邮箱:" + e_Email + " 格式错误，请重新输入的箱！";
                        return;
                    }
                }
            }
            e.Response.Result = true;
        }

        /// <summary>
        /// 处理作业状态通知消息（通知作业状态变化状态）
        /// </summary>
        private void OnJobStatus(object sender, JobStatusNotifyEventArgs e)
        {
            
        }

        /// <summary>
        /// 处理与打印机断开连接
        /// </summary>
        private void OnDisconnect(object sender, SessionEndEventArgs e)
        {
        }

        /// <summary>
        /// 判断特殊用户
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        private bool IsSpecialUser(ApplicationAuthenticateRequest request)
        {
            // A LoginID that is empty or not a number counts as 0, so only the user name can then
            // make the user special.
            int LoginId;
            if (!int.TryParse(request.LoginID, out LoginId))
            {
                LoginId = 0;
            }
            // Strictly greater than 32000, so "32000" is not special. The name is compared after
            // ToLowerInvariant, so "Public" and "PUBLIC" both match.
            return LoginId > 32000 || request.UserName.ToLowerInvariant() == "public";  // Name is non-null
        }

        /// <summary>
        /// 失败响应
        /// </summary>
        void RequestFailed(IDevResponse response)
        {
            // Overwrites any ErrorMessage already set. Callers that want a different message set
            // it after this call.
            response.Result = false;
            response.ErrorMessage = Localized.LocalizedMessage.ErrorCommunication;
        }
    }

}
