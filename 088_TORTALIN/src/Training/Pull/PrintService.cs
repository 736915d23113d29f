/*
 * Runs a pull-print service for multifunction panels. StartService attaches a handler to every
 * server event, then starts listening. Each handler fills in a typed response. Panel screens chain
 * through shared IDs: the directory folder IDs open the two job lists, and the list items carry
 * info-button IDs of the form "M" plus a document ID, which open a bitmap detail screen that shows
 * that document's fields. Job starts hand off to a background SendToRaw call. The m_SendToRaw list
 * is shared between the status screen, which keeps polling while it has entries, and OnJobStatus,
 * which removes an entry when its job finishes or is interrupted.
 */
using TORTALIN.DradevioMFP;
using TORTALIN.DradevioMFP.Localized;
using static TORTALIN.DradevioMFP.PrinIcon;
using static TORTALIN.DradevioMFP.RemoteService;
using GARVAREN.Entity;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.SDK.DradevioMFP.Common;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using AppContext = GalbeNex.SDK.DradevioMFP.Common.AppContext;

namespace Training.Pull
{
    public partial class PrintService
    {
        /// <summary>
        /// Items for the history list, keyed by string. OnGetDataPrintObject lists their values,
        /// and OnGetDataMessage looks one up by its ID to show file details.
        /// </summary>
        private SortedList<string, PrintObject> m_PrintObjects = new SortedList<string, PrintObject>();
        /// <summary>
        /// Raw-send results still in progress. SendToRawResultEventHandler adds entries,
        /// OnJobStatus removes them, and OnGetDataDynamicLink keeps polling while any remain.
        /// </summary>
        private List<SendToRawResultEventArgs> m_SendToRaw = new List<SendToRawResultEventArgs>();
        /// <summary>
        /// Document IDs, as strings, to hide from the next CurrentPrtO page. The list is cleared
        /// once that page is built, so each ID is hidden for one request only.
        /// </summary>
        private List<string> lsDocId = new List<string>();

        private PullPrintServer m_PrintServer;
        /// <summary>
        /// Users for screen-based login and for the selection list, keyed by string. Lookups go
        /// over the values, not the key.
        /// </summary>
        private SortedList<string, PullPrintUser> m_PrintUsers = new SortedList<string, PullPrintUser>();
        private SessionManager sessionManager;
        #region 启动、停止服务

        public void StartService(int mPortNo)
        {
            try
            {
                // The server is created with a fixed device selector, so one instance serves
                // requests from any connected panel.
                m_PrintServer = new PullPrintServer("_@_ANY_DEVICE_@_");

                // SSL depends only on whether this certificate file exists under the application's
                // base directory. A missing file silently switches to plain connections.
                string certPath = AppDomain.CurrentDomain.BaseDirectory + "Cert/cert.p12";
                if (File.Exists(certPath))
                {
                    m_PrintServer.Ssl = true;
                    m_PrintServer.CertificateFilePath = certPath;
                }
                else
                {
                    m_PrintServer.Ssl = false;
                }

                // Handlers are attached before the port is set and the server is started, so no
                // early request arrives without a handler.
                ReqisterEvents();
                m_PrintServer.Port = mPortNo;

                LogHelper.WriteInfo("启动打印服务 (端口: {0})...", mPortNo);

                m_PrintServer.StartService();
                // The session manager is created only after the server has started. If
                // StartService throws, the exception is logged and swallowed, and this field stays
                // null.
                sessionManager = new SessionManager();

                LogHelper.WriteInfo("打印服务器启动完成");
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("StartService", ex);
            }
        }
       public void StopService()
        {
            m_PrintServer.StopService();
            // The session manager is dropped together with the stopped server. A later
            // StartService builds a new server and a new session manager.
            sessionManager = null;
        }     
        #endregion 启动、停止服务

        #region 注册事件
        /// <summary>
        /// Each event is bound to exactly one handler in this class. Adding an event means adding a
        /// line here and a matching handler below.
        /// </summary>
        private void ReqisterEvents()
        {
            m_PrintServer.SessionBegin += new SessionBeginEventHandler(OnConnect);
            m_PrintServer.InitialPanelScreenRequest += new InitialPanelScreenRequestEventHandler(OnGetScreenInit);
            m_PrintServer.PrintSettingRequest += new PrintSettingRequestEventHandler(OnGetApplicationConfiguration);

            m_PrintServer.PrintLimitNotify += new PrintLimitNotifyEventHandler(OnSetPrintLimitation);
            m_PrintServer.ApplicationAuthenticate += new ApplicationAuthenticateEventHandler(m_PrintServer_ApplicationAuthenticate);
            m_PrintServer.ApplicationAuthenticateWithScreen += new ApplicationAuthenticateWithScreenEventHandler(OnAuthenticate);
            m_PrintServer.AuthenticationScreenItemsRequest += new AuthenticationScreenItemsRequestEventHandler(OnGetDataAuthenticate);
            m_PrintServer.DirectoryScreenItemsRequest += new DirectoryScreenItemsRequestEventHandler(OnGetDataDirectory);
            m_PrintServer.PanelScreenRequest += new PanelScreenRequestEventHandler(OnGetScreen);

            m_PrintServer.PrintObjectScreenItemsRequest += new PrintObjectScreenItemsRequestEventHandler(OnGetDataPrintObject);

            m_PrintServer.CustomSettingScreenItemsRequest += new CustomSettingScreenItemsRequestEventHandler(OnGetDataCustomSetting);
            m_PrintServer.MessageScreenItemsRequest += new MessageScreenItemsRequestEventHandler(OnGetDataMessage);
            m_PrintServer.ServerStatusScreenItemsRequest += new ServerStatusScreenItemsRequestEventHandler(OnGetDataDynamicLink);
            m_PrintServer.BitmapScreenItemsRequest += new BitmapScreenItemsRequestEventHandler(m_PrintServer_BitmapScreenItemsRequest);

            m_PrintServer.SelectionListItemsRequest += new SelectionListItemsRequestEventHandler(OnGetControlDataSelection);

            m_PrintServer.JobStart += new JobStartEventHandler(OnStartJob);

            m_PrintServer.PrintObjectDelete += new PrintObjectDeleteEventHandler(OnDeleteObject);
            m_PrintServer.JobStatusNotify += new JobStatusNotifyEventHandler(OnJobStatus);
            m_PrintServer.SessionEnd += new SessionEndEventHandler(OnDisconnect);
        }

        private void m_PrintServer_ApplicationAuthenticate(object sender, ApplicationAuthenticateEventArgs e)
        {
            try
            {
                // The panel node is mapped to an IP address for logging only. The result does not
                // affect the authentication decision.
                string e_IPAddress = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
                LogHelper.Debug("m_PrintServer_ApplicationAuthenticate e_IPAddress = " + e_IPAddress);
                LogHelper.WriteInfo("[{0}] [{1}] user '{2}' 身份认证, 会话ID: {3}", e_IPAddress, e.Request.MfpNode, e.Request.UserName, e.Request.SessionID);
                int userid = 0;
                // An ID that is not numeric becomes 0, which passes the range check below. For
                // such users, only the "public" name test can reject them.
                if (!int.TryParse(e.Request.UserID, out userid))
                {
                    userid = 0;
                }
                //拒绝公共用户和系统工作id（32000以上）
                if (userid > 32000 || e.Request.UserName.ToLowerInvariant() == "public")
                {
                    LogHelper.WriteException("[{0}] [{1}] 特殊用户 ('{2}') 验证,拒绝访问.", e_IPAddress, e.Request.MfpNode, e.Request.UserName);
                    e.Response.ErrorMessage = LocalizedMessage.AppScanErrorNoRights;
                    e.Response.Result = false;
                    return;
                }
                else
                {
                    // On success the request's user name and ID are echoed back unchanged, so the
                    // panel keeps the identity it sent.
                    e.Response.UserName = e.Request.UserName;
                    e.Response.UserID = e.Request.UserID;
                    e.Response.Result = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("m_PrintServer_ApplicationAuthenticate: {0}", ex);
                // Any exception turns into a failed response carrying the generic communication
                // error, not the no-rights message.
                RequestFailed(e.Response);
            }
        }

        private void m_PrintServer_BitmapScreenItemsRequest(object sender, BitmapScreenItemsRequestEventArgs e)
        {
            // The same image file backs every detail screen. Only the text changes with the
            // document.
            string path1 = AppDomain.CurrentDomain.BaseDirectory + "Image/print.jpg";
            e.Response.Result = true;
            // The screen ID is the info-button ID built in OnGetDataPrintObject. For example,
            // "M123" becomes "123" and then document 123. Because every "M" is removed, the rest
            // must be a plain integer, or Convert throws.
            int documentID = Convert.ToInt32(e.Request.ScreenID.Replace("M", ""));
            DocumentModel doc = MfpService.GetPrintDoc(documentID);
            var sbInfo = new System.Text.StringBuilder();
            // An unknown document leaves the text empty, but the response is still marked
            // successful and the image is still sent.
            if (doc != null)
            {
                // Each field ends with two backslash characters in the panel text. The colour test
                // compares against the Black enum value, and simplex is type 1. Any other value
                // shows as colour or duplex.
                sbInfo.Append(string.Format("{0}\\\\", doc.Name));
                sbInfo.Append(string.Format("颜色 : {0}\\\\", doc.ColorType == (int)ColorType.Black ? "黑白" : "彩色"));
                sbInfo.Append(string.Format("单双面 : {0}\\\\", doc.SimpleDuplexType == 1 ? "单面" : "双面"));
                sbInfo.Append(string.Format("规格 : {0}\\\\", doc.PageSize));
                sbInfo.Append(string.Format("页数 : {0}\\\\", doc.PageCount));
                sbInfo.Append(string.Format("份数 : {0}\\\\", doc.Copies));
                sbInfo.Append(string.Format("提交时间 : {0}\\\\", doc.CreateTime.ToString("yyyy-MM-dd HH:mm:ss")));
            }
            e.Response.Text = sbInfo.ToString();
            DRADEVIO.OpenAPISDK.UtilityLibrary.Convert.BitmapConverter bitmapConverter = new DRADEVIO.OpenAPISDK.UtilityLibrary.Convert.BitmapConverter();
            if (bitmapConverter.CanConvert(path1))
            {
                // The converted image is written to a ".tmp" file next to the source, and a read
                // stream on that file is handed to the response. Every request rewrites the same
                // path.
                string filePath = path1 + ".tmp";
                MemoryStream ms = (MemoryStream)bitmapConverter.Convert(path1);
                byte[] contents = new byte[ms.Length];
                ms.Read(contents, 0, (int)ms.Length);
                File.WriteAllBytes(filePath, contents);
                var fs = File.OpenRead(filePath);
                e.Response.FileStream = fs;
            }
        }
        #endregion 注册事件

        #region 实现业务和回应客户端
        private void OnConnect(object sender, SessionBeginEventArgs e)
        {
            string e_IPAddress = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
            LogHelper.Debug("OnConnect e_IPAddress = " + e_IPAddress);
            LogHelper.WriteInfo("[{0}] [{1}] 会话 (id: {2}) 开始,面板的语言: {3}", e_IPAddress, e.Request.MfpNode, e.Request.SessionID, e.Request.Language);
            // The session ID from the request is accepted as is. No session state is created here.
            e.Response.SessionID = e.Request.SessionID;
            e.Response.Result = true;
        }

        private void OnGetScreenInit(object sender, InitialPanelScreenRequestEventArgs e)
        {
            string e_IPAddress = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
            LogHelper.Debug("OnGetScreenInit e_IPAddress = " + e_IPAddress);
            LogHelper.Debug("[{0}][{1}] Initial panel screen, session id: {2}", e_IPAddress, e.Request.MfpNode, e.Request.SessionID);

            var mfpNode = e.Request.MfpNode;

            //获取用户名
            S_USER user = SessionManager.GetUser(e.Request.MfpNode);
            // The title of the pending-jobs screen depends on the session user. With no user, or a
            // user missing its name or ID, only the application name and list caption appear.
            PrintObjectScreen printObjScreen;
            if (user != null && user.NAME != null && user.ID != null)
            {
                // When GetAuthorityIsOpen returns false, the title shows the user's ID and name.
                // When it returns true, it shows the ID and the balance from GetMoneyByuserId in
                // its place.
                if (!MfpService.GetAuthorityIsOpen(LicenseKey.NET_PULLPRINT))
                {
                    //初始化界面
                    printObjScreen = new PrintObjectScreen("CurrentPrtO", AppContext.PullSoftName + "-待打印作业列表" + Environment.NewLine + "用户编号：" + user.ID + Environment.NewLine + "用户姓名：" + user.NAME);
                }
                else
                {
                    decimal fee = MfpService.GetMoneyByuserId(user.S_USER_ID);
                    printObjScreen = new PrintObjectScreen("CurrentPrtO", AppContext.PullSoftName + "-待打印作业列表" + Environment.NewLine + "用户编号：" + user.ID + Environment.NewLine + "用户余额：" + fee + "(RMB)");
                }
            }
            else
            {
                printObjScreen = new PrintObjectScreen("CurrentPrtO", AppContext.PullSoftName + "-待打印作业列表");
            }
            // These three buttons are enabled on every screen built here and in OnGetScreen, so
            // selection, deletion and details work the same everywhere.
            printObjScreen.EnableSelectAllButton = true;
            printObjScreen.EnableDeleteButton = true;
            printObjScreen.EnablePrintObjectInfoButton = true;
            e.Response.PanelScreen = printObjScreen;
            e.Response.Result = true;
        }

        private void OnGetScreen(object sender, PanelScreenRequestEventArgs e)
        {
            // Routing uses the screen that raised the event. Any screen or control not matched
            // below leaves Result unset.
            string screenID = e.Request.EventSource.ScreenID;
            switch (screenID)
            {
                case "ROOTCATEGORY":
                    {
                        // On the root screen, the control ID is the folder ID from
                        // OnGetDataDirectory: "current" or "history". These values pick which list
                        // screen opens.
                        screenID = e.Request.EventSource.ControlID;
                        if (screenID == "current")
                        {
                            e.Response.Result = true;
                            PrintObjectScreen printObjectScreen = new PrintObjectScreen("CurrentPrtO", "等待打印作业列表");
                            printObjectScreen.EnableSelectAllButton = true;
                            printObjectScreen.EnableDeleteButton = true;
                            printObjectScreen.EnablePrintObjectInfoButton = true;
                            e.Response.PanelScreen = printObjectScreen;
                        }
                        else if (screenID == "history")
                        {
                            e.Response.Result = true;
                            PrintObjectScreen printObjectScreen = new PrintObjectScreen("HistoryPrtO", "历史打印作业列表");
                            printObjectScreen.EnableSelectAllButton = true;
                            printObjectScreen.EnableDeleteButton = true;
                            printObjectScreen.EnablePrintObjectInfoButton = true;
                            e.Response.PanelScreen = printObjectScreen;
                        }
                    } break;

                case "CurrentPrtO":
                    {

                        // Only info buttons, whose IDs begin with "M", open the detail screen. Its
                        // screen ID is the button ID, which the bitmap handler later parses back
                        // into a document ID.
                        if (e.Request.EventSource.ControlID.StartsWith("M"))
                        {
                            e.Response.Result = true;
                            BitmapScreen bitmapScreen = new BitmapScreen(e.Request.EventSource.ControlID, "作业的详细信息", "");
                            e.Response.PanelScreen = bitmapScreen;
                        }
                    }
                    break;
                case "HistoryPrtO":
                    {
                        if (e.Request.EventSource.ControlID.StartsWith("M"))
                        {
                            e.Response.Result = true;
                            BitmapScreen bitmapScreen = new BitmapScreen(e.Request.EventSource.ControlID, "作业的详细信息", "");
                            e.Response.PanelScreen = bitmapScreen;
                        }
                    }
                    break;
            }
        }

        private void OnGetDataAuthenticate(object sender, AuthenticationScreenItemsRequestEventArgs e)
        {
            e.Response.Result = true;
        }

        private void OnGetDataDirectory(object sender, DirectoryScreenItemsRequestEventArgs e)
        {
            e.Response.Result = true;
            DirectoryControl currentFolder = new DirectoryControl();
            // These folder IDs must match the "current" and "history" cases in OnGetScreen.
            currentFolder.ID = "current";
            currentFolder.Name = "等待打印作业列表";
            DirectoryControl historyFolder = new DirectoryControl();
            historyFolder.ID = "history";
            historyFolder.Name = "历史打印打印作业列表";
            e.Response.DirectoryControls.Add(currentFolder);
            e.Response.DirectoryControls.Add(historyFolder);
        }

        /// <summary>
        /// Matching is by substring, not exact extension, and the checks run in order. For example,
        /// "docx" gives Doc and "xlsx" gives Xls. Anything not matched gets Other.
        /// </summary>
        private int GetFileIcon(string extension)
        {
            if (extension.ToLower().Contains("doc"))
            {
                // The enum member's hash code is used as the panel icon number.
                return PrinFileTypeIcon.Doc.GetHashCode();
            }
            else if (extension.ToLower().Contains("xls"))
            {
                return PrinFileTypeIcon.Xls.GetHashCode();
            }
            else if (extension.ToLower().Contains("ppt"))
            {
                return PrinFileTypeIcon.Ppt.GetHashCode();
            }
            else if (extension.ToLower().Contains("txt"))
            {
                return PrinFileTypeIcon.Txt.GetHashCode();
            }
            else
            {
                return PrinFileTypeIcon.Other.GetHashCode();
            }
        }
        /// <summary>
        ///在当前打印机的可视界面添加数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGetDataPrintObject(object sender, PrintObjectScreenItemsRequestEventArgs e)
        {
            try
            {
                LogHelper.WriteInfo(string.Format("ScreenID:{0} mfpNode:{1},length:{2},startIndex:{3}", e.Request.ScreenID, e.Request.MfpNode, e.Request.Length, e.Request.StartIndex));

                string screenID = e.Request.ScreenID;
                switch (screenID)
                {
                    case "CurrentPrtO":
                        {
                            // If the session has no user, no items are added, but the response is
                            // still marked successful.
                            var user = SessionManager.GetUser(e.Request.MfpNode);
                            if (user != null)
                            {
                                var CurrentTerminal = MfpService.GetTerminalDevice(e.Request.MfpNode);
                                List<T_DOCUMENT> lsDocuments = MfpService.GetUserNoPrintDocument(user.S_USER_ID, CurrentTerminal.Id);
                                // Pending documents named in lsDocId are dropped before paging, so
                                // they don't count towards TotalLength.
                                lsDocId.ForEach(a => lsDocuments.RemoveAll(q => q.T_DOCUMENT_ID.ToString() == a));
                                //满足一次加载多个任务，定义分页
                                int count = e.Request.Length;
                                // Example: with 25 documents, Length 10 and StartIndex 20, the sum
                                // of 30 exceeds 25. Ended becomes true and count becomes 25 - 20 =
                                // 5, so documents 20 to 24 are returned.
                                if (lsDocuments.Count < e.Request.Length + e.Request.StartIndex)
                                {
                                    e.Response.Ended = true;
                                    count = lsDocuments.Count - e.Request.StartIndex;
                                }
                                else
                                {
                                    e.Response.Ended = false;
                                }
                                //创建IPS指定的实体集合
                                var list = lsDocuments.OrderBy(a => a.SUBMIT_TIME).Skip(e.Request.StartIndex).Take(count);
                                //创建存储大循环数值的数据模型
                                Dictionary<int, int> dicModel = new Dictionary<int, int>();
                                // Each document is mapped to its absolute position in the ordered
                                // list. For example, document 123 at index 20 gets item ID
                                // "123_20".
                                int index = e.Request.StartIndex;
                                foreach (var v in list)
                                {
                                    // Dictionary.Add throws on a duplicate document ID. That
                                    // exception is caught below, and the response is left without
                                    // Result set.
                                    dicModel.Add(v.T_DOCUMENT_ID, index);
                                    index++;
                                }
                                LogHelper.WriteInfo(string.Format("userid:{0} count:{1}", user.ID, lsDocuments.Count));
                                e.Response.TotalLength = lsDocuments.Count;
                                foreach (var ent in list)
                                {
                                    var id = ent.T_DOCUMENT_ID;
                                    var item = new PrintObject(id.ToString() + "_" + dicModel[ent.T_DOCUMENT_ID], ent.NAME, ent.DOCUMENT_NO);
                                    // The info-button ID is "M" plus the document ID. OnGetScreen
                                    // and the bitmap handler both depend on this format.
                                    item.InfoButton = new PrintObjectInfoButton("M" + ent.T_DOCUMENT_ID, "详细信息");
                                    item.IconNo = GetFileIcon(ent.EXTENSION);
                                    e.Response.PrintObjects.Add(item);
                                }
                                lsDocId.Clear();
                            }
                        } break;
                    case "HistoryPrtO":
                        {
                            // A fixed sample entry with ID "PrintObject" is appended after the
                            // stored history items. Its info button also gets that ID.
                            PrintObject printObject = new PrintObject("PrintObject", "xxxxx.xls", "");
                            printObject.InfoButton.ID = "PrintObject";

                            foreach (PrintObject item in m_PrintObjects.Values)
                            {
                                e.Response.PrintObjects.Add(item);
                            }
                            e.Response.PrintObjects.Add(printObject);
                        } break;
                }
                // Result is set only when no exception occurs. The catch below logs at debug level
                // and sends no failure details.
                e.Response.Result = true;
            }
            catch (System.Exception ex)
            {
                LogHelper.Debug(ex.ToString());
            }
        }

        private void OnGetDataDynamicLink(object sender, ServerStatusScreenItemsRequestEventArgs e)
        {
            DateTime nowTime = DateTime.Now;
            e.Response.Result = true;
            // A fixed "en-AU" culture formats the day name, whatever the panel's language.
            e.Response.Text = nowTime.ToString("yyyy-MM-dd (dddd) HH:mm:ss", new CultureInfo("en-AU"));
            if (m_SendToRaw.Count > 0)
            {
                // While any raw send is pending, polling continues and the pending file names are
                // listed. Once OnJobStatus has removed them all, polling ends.
                e.Response.PollingEnd = false;
                e.Response.Text += "\n";
                foreach (SendToRawResultEventArgs result in m_SendToRaw)
                {
                    e.Response.Text += String.Format("   {0}\n", result.SendToRawRequest.FileName);
                }

                e.Response.Text += "\n\n\nCountinue...";
            }
            else
            {
                e.Response.PollingEnd = true;
                e.Response.Text += "\n\n\nEnd.";
            }
        }

        private void OnGetDataMessage(object sender, MessageScreenItemsRequestEventArgs e)
        {
            e.Response.Result = true;
            //预览功能，显示要预览的作业
            if (e.Request.ScreenID.StartsWith("PrintObject"))
            {
                var sbInfo = new System.Text.StringBuilder();
                foreach (var item in m_PrintObjects.Values)
                {
                    if (e.Request.ScreenID.Equals(item.ID))
                    {
                        // FileInfo reads the file's size and creation time from disk at request
                        // time, so the path must still exist.
                        FileInfo fileInfo = new FileInfo(item.FilePath);
                        sbInfo.Append(string.Format("{0}\\\\", fileInfo.Name));
                        sbInfo.Append(string.Format("SIZE : {0:#,0} bytes\\", fileInfo.Length));
                        sbInfo.Append(string.Format("CREATE : {0}\\", fileInfo.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")));
                        break;
                    }
                }
                e.Response.Text = sbInfo.ToString();
            }
            else
            {
                e.Response.Text = "Message for the directory screen";
            }
        }

        private void OnGetDataCustomSetting(object sender, CustomSettingScreenItemsRequestEventArgs e)
        {
            e.Response.Result = true;
            //创建一个输入控件(字符串控件:密匙输入（字符串）)
            StringControl stringControl = new StringControl("CTRL1", "String", "");
            stringControl.MeaningType = MeaningType.Suggestion;
            stringControl.UsageType = UsageType.Optional;
            stringControl.EditType = EditType.Const;
            stringControl.Text = null;
            stringControl.KeyBoardType = KeyBoardType.Ascii;
            stringControl.AsteriskDisplayType = AsteriskDisplayType.Display;
            stringControl.MinLength = 0;
            stringControl.MaxLength = 64;
            e.Response.InputControls.Add(stringControl);
        }
        /// <summary>
        /// 第二种认证，用.net本机验证输入密匙
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAuthenticate(object sender, ApplicationAuthenticateWithScreenEventArgs e)
        {
            // The typed user name is compared by exact, case-sensitive equality. The first
            // matching user in m_PrintUsers is accepted, and no password is checked.
            string userName = e.Request.AuthenticationScreen.InputControlValues["USERNAME"].Value;
            foreach (PullPrintUser user in m_PrintUsers.Values)
            {
                if (user.UserName.Equals(userName))
                {
                    e.Response.Result = true;
                    e.Response.UserID = user.UserID;
                    e.Response.UserName = user.UserName;
                    return;
                }
            }
            e.Response.Result = false;
            e.Response.ErrorMessage = "Error";
        }

        private void OnGetApplicationConfiguration(object sender, PrintSettingRequestEventArgs e)
        {
            string e_IPAddress = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
            LogHelper.Debug("OnGetApplicationConfiguration e_IPAddress = " + e_IPAddress);
            LogHelper.WriteInfo("[{0}] [{1}] 打印设置, 会话 id: {2}", e_IPAddress, e.Request.MfpNode, e.Request.SessionID);
            KmPrintSettings printSettings = new KmPrintSettings();
            // All print options come from KmPrintSettings, which writes them directly into the
            // response.
            printSettings.SetPrintSettings(e.Response);
            e.Response.Result = true;
        }

        private void OnGetControlDataSelection(object sender, SelectionListItemsRequestEventArgs e)
        {
            e.Response.Result = true;
            // Every user is returned in one response, so TotalLength equals the count added and
            // Ended is always true.
            foreach (PullPrintUser user in m_PrintUsers.Values)
            {
                e.Response.Selections.Add(new Selection(user.UserID, user.UserName));
            }
            e.Response.TotalLength = e.Response.Selections.Count;
            e.Response.Ended = true;
        }

        private void OnSetPrintLimitation(object sender, PrintLimitNotifyEventArgs e)
        {
            string e_IPAddress = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
            LogHelper.Debug("OnSetPrintLimitation e_IPAddress = " + e_IPAddress);
            // The colour and monochrome limits are only logged. Nothing here enforces them.
            LogHelper.Debug("[{0}] [{1}] 打印限制通知 (允许颜色印刷: {2}, 允许单色印刷: {3}), 会话 id: {4}", e_IPAddress, e.Request.MfpNode, e.Request.PrintLimit.AllowColorPrint, e.Request.PrintLimit.AllowMonochromePrint, e.Request.SessionID);
            e.Response.Result = true;
        }

        private void OnStartJob(object sender, JobStartEventArgs e)
        {
            // The panel gets its waiting message and success at once. The actual send runs
            // afterwards on a separate thread, and the event args are passed as its parameter.
            e.Response.ShowMessageText = ShowMessageText.Shown;
            e.Response.JobStartMessage = "作业正在打印中......请稍等";
            e.Response.Result = true;
            Thread thread = new Thread(new ParameterizedThreadStart(SendToRaw));
            // A background thread will not keep the process alive if the service shuts down
            // mid-send.
            thread.IsBackground = true;
            thread.Start(e);
        }

        private void OnJobStatus(object sender, JobStatusNotifyEventArgs e)
        {
            // Only finished or interrupted jobs are cleared. Other status reports leave the
            // pending list unchanged.
            if (e.Report.Status == JobStatusType.Complete || e.Report.Status == JobStatusType.Interrupted)
            {
                foreach (SendToRawResultEventArgs result in m_SendToRaw)
                {
                    if (result.DriverJobID == e.Report.DriverJobID)
                    {
                        // The first entry with the same driver job ID is removed. Returning right
                        // away means the foreach never advances after the list has changed.
                        m_SendToRaw.Remove(result);
                        return;
                    }
                }
            }
        }

        private void OnDisconnect(object sender, SessionEndEventArgs e)
        {
        }

        private void SendToRawResultEventHandler(object sender, SendToRawResultEventArgs e)
        {
            // Each result added here stays pending until OnJobStatus sees its driver job end.
            m_SendToRaw.Add(e);
        }

        private void RequestFailed(IDevResponse response)
        {
            // Marks the response as failed and attaches the localized communication error message.
            response.Result = false;
            response.ErrorMessage = LocalizedMessage.ErrorCommunication;
        }
        #endregion 实现业务和回应客户端
    }
}
