/*
 * Registers a browser-based authentication application on a printer through the OpenAPI SDK, and
 * removes it again on uninstall. Register picks function versions from the install settings or
 * from the versions the device reports. It checks that the device lists those versions, then
 * passes a packed object array to RegisterThisAppToMFPs. That method disables the current
 * authentication modes, deletes older authentication apps and builds the application definition.
 * Inside one admin session it then registers the app and sends icons, a certificate, account maps,
 * logout and print settings and the web content. After logout it enables the new authentication
 * mode and applies the remaining settings; Delete queries the device, repeats the version check
 * and removes both the authentication app and a print-server app.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using CloudOfficeInstallTool.Common;
using CloudOfficeInstallTool.KM.AuthOpenApi;
using CloudOfficeInstallTool.KM.Common;
using CloudOfficeInstallTool.KM.Contralller;
using CloudOfficeInstallTool.KM.Dto;
using CloudOfficeInstallTool.Macros;
using CloudOfficeInstallTool.mdiMain;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS;
using AccountMapConfigurationNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS;
using AccountMapSettingNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS;
using DocumentSizeListNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS;
using ReqSetAccountMapConfigurationNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using SpecialAddressListNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS;

namespace CloudOfficeInstallTool.KM.AuthBrowser
{
    /// <summary>
    /// Each instance carries its own settings objects and error text. The device function-version
    /// pair is cached in static fields, so every instance in the process shares it.
    /// </summary>
    public class RegistToMFP
    {
        /// <summary>
        /// Set to true just before the application definition is built and passed unchanged to
        /// SetApplication.
        /// </summary>
        private bool m_IsAutoNumbering;
        /// <summary>
        /// Holds the result of the admin login; a false value aborts registration before anything
        /// is written to the device.
        /// </summary>
        private bool m_Islogin;
        private bool m_Islogout;
        /// <summary>
        /// Static cache for getFunVersion. It stays empty (zero) until the first query fills it,
        /// and it is shared by all instances.
        /// </summary>
        private static int m_major;
        private static int m_minor;
        /// <summary>
        /// Built by GetAppSettings in the constructor. Its RegistrationSetting flags decide the
        /// default-application choice, the counter-notify mode, print without authentication,
        /// public-user limits and the cache and server-down settings.
        /// </summary>
        private CloudOfficeInstallTool.KM.Common.AppSettings m_AppSettings;
        /// <summary>
        /// A freshly constructed map from the constructor. It supplies the currency and every
        /// charge and credit value copied into the account-map requests.
        /// </summary>
        private CloudOfficeInstallTool.KM.Common.AccMap m_AccMap;
        /// <summary>
        /// Overwritten by each settings request's Send result and used only to choose a log line,
        /// so a failed setting never stops registration.
        /// </summary>
        private bool m_IsResult;
        /// <summary>
        /// Hex text of the SLK file read during registration and passed to SetApplication. If the
        /// file is absent it keeps whatever value it had before.
        /// </summary>
        private string m_SolutionKey;
        /// <summary>
        /// Stored by Register. RegisterThisAppToMFPs uses the InstallDto passed to it as a
        /// parameter, not this field.
        /// </summary>
        private InstallDto dto;

        /// <summary>
        /// Fixes the two listening ports and points the SLK setting at the file "SolKey" in the
        /// "ApiCert" folder under the application base directory. Every other RegistrationSetting
        /// member keeps the default of its type.
        /// </summary>
        private Common.AppSettings GetAppSettings()
        {
            var appSettings = new Common.AppSettings();
            appSettings.ListeningPortNAD = 50005;
            appSettings.PrimaryListeningPort = 50110;
            appSettings.RegistrationSetting = new Common.AppSettings.RegistrationSettings()
            {
                SLK = AppDomain.CurrentDomain.BaseDirectory + "ApiCert" + Path.DirectorySeparatorChar + "SolKey"
            };
            return appSettings;
        }

        /// <summary>
        /// Shared error text of this instance. Register and Delete copy it into their out messages,
        /// and other steps (deleting old apps, the server-down counter block) write into it as they
        /// go.
        /// </summary>
        public string ErrorMsg = "";
        string m_seperator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        /// <summary>
        /// Appended to the message on the device's authentication screen.
        /// </summary>
        String m_Version = "5.1";

        /// This is the constructor.
        public RegistToMFP(ReturnResult pReturnResult, bool IsRegist)
        {
            // Settings come from fresh objects, not from the arguments. Every later registration
            // step reads m_AccMap and m_AppSettings, so both must be assigned here.
            Common.AccMap accMap = new Common.AccMap();

            Common.AppSettings appSettings = GetAppSettings();

            m_AccMap = accMap;
            m_AppSettings = appSettings;
        }

        /// <summary>
        /// Uploads the certificate in fileStream for the given application number. It uses the
        /// admin password for the device and certificatePassword for the certificate, and returns
        /// the SDK's Send result.
        /// </summary>
        public bool SetBrowserApplicationCertificate(int appNo, string appID, string ipAddress,
            string adminPassword, string certificatePassword, FileStream fileStream, Common.AppConfig appConfig)
        {
            // リクエストクラスのインスタンス生成
            SetBrowserApplicationCertificateRequest req = new SetBrowserApplicationCertificateRequest();

            req.ApplicationID = appID;
            req.ApplicationNo = appNo;
            req.Password = certificatePassword;

            // An empty or null certificate path leaves the request on its default client protocol.
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                req.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            // The request announces the setup function version only when one is configured;
            // otherwise the request's own default version is sent.
            if (appConfig.SetupFunctionVersion != null)
            {
                req.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                req.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            // SDK電文送信メソッドの呼び出し
            bool rs = req.Send(ipAddress, adminPassword, fileStream);
            // Exceptions from Send are not caught here; they reach the caller, which in
            // registration is inside the admin-session catch.
            return rs;
        }

        /// <summary>
        /// Returns the device's AuthenticationWithBrowser function version. It queries the device
        /// only while either cached part is zero. After the first successful query, later calls
        /// return the cached pair whatever address is passed.
        /// </summary>
        public static FunVersionDto getFunVersion(string address)
        {
            // A version such as 5.0 has minor 0. In that case this test stays true and the device
            // is queried again on every call.
            if (m_major == 0 || m_minor == 0)
            {
                var myconfig = new Common.MFPConfig()
                {
                    Address = address
                };
                myconfig.QueryMFP();
                m_major = myconfig.FunctionVersion.AuthenticationWithBrowser.Major;
                m_minor = myconfig.FunctionVersion.AuthenticationWithBrowser.Minor;
            }
            return new FunVersionDto()
            {
                Major = m_major,
                Minor = m_minor,
            };
        }

        /// <summary>
        /// Chooses the authentication and setup function versions, verifies that the device
        /// supports them, and runs the full registration. It returns false, with the exception text
        /// in errrTMsg, when anything throws. On success appNo carries the number the device
        /// assigned.
        /// </summary>
        public bool Register(CloudOfficeInstallTool.KM.Common.MFPConfig mfpConfig, InstallDto dto, out int appNo, out string errrTMsg)
        {
            appNo = 0;
            try
            {
                this.dto = dto;

                LogHelper.Info("注册浏览器权限管控开始");

                // Makes the default-application flag true for every registration. Whether the app
                // really becomes the default then depends only on the OpenAPI version and
                // dto.IsPrintJobChose.
                m_AppSettings.RegistrationSetting.IsDefaultApp = true;

                // Primary and secondary servers both point at the same browser-authentication
                // server and port, and SSL is forced on. RegisterThisAppToMFPs later overwrites
                // the primary pair with the same dto values.
                Common.AppConfig appConfig = new Common.AppConfig();
                {
                    appConfig.Name = AppConntext.Name;
                    appConfig.ID = AppConntext.AuthId;
                    appConfig.PrimaryServerAddress = dto.AuthBrowserServer;
                    appConfig.PrimaryServerPort = dto.AuthBrowserPort;
                    appConfig.SecondaryServerAddress = dto.AuthBrowserServer;
                    appConfig.SecondaryServerPort = dto.AuthBrowserPort;
                    appConfig.SSL = true;
                }

                // With no requested version, the device's reported versions decide the choice.
                // Otherwise the requested version string is used after clamping.
                if (string.IsNullOrEmpty(dto.openApiVersion))
                {
                    // Example: a device whose highest Authentication version is 4.2 takes the
                    // first branch, so 4.2 is used for the app and the device's highest Setup
                    // version for setup. A device reporting 5.2 takes the else branch and
                    // everything is pinned to 5.1.
                    if (mfpConfig.FunctionVersion.Authentication.Highest <= 5.1m)
                    {
                        // Up to version 5.1, use the versions the device reports
                        mfpConfig.FunctionVersion.AuthenticationWithBrowser.List.Add(mfpConfig.FunctionVersion.AuthenticationWithBrowser.Highest);

                        // The OpenAPI major and minor copied here are read later when deciding
                        // whether the app can become the default application.
                        mfpConfig.OpenAPIVersionMajor = mfpConfig.FunctionVersion.Authentication.Major;
                        mfpConfig.OpenAPIVersionMinor = mfpConfig.FunctionVersion.Authentication.Minor;

                        // List and Highest are both set because the support check below compares
                        // Highest against the device's lists.
                        appConfig.AppFunctionVersion.List.Add(mfpConfig.FunctionVersion.Authentication.Highest);
                        appConfig.AppFunctionVersion.Highest = mfpConfig.FunctionVersion.Authentication.Highest;

                        appConfig.SetupFunctionVersion.List.Add(mfpConfig.FunctionVersion.Setup.Highest);
                        appConfig.SetupFunctionVersion.Highest = mfpConfig.FunctionVersion.Setup.Highest;
                    }
                    else
                    {
                        // Otherwise, use AuthenticationWithBrowser version 5.1
                        mfpConfig.FunctionVersion.AuthenticationWithBrowser.List.Add((decimal)5.1);


                        // These must agree with the 5.1 versions added below. The
                        // default-application test later reads them as 51.
                        mfpConfig.OpenAPIVersionMajor = 5;
                        mfpConfig.OpenAPIVersionMinor = 1;

                        appConfig.AppFunctionVersion.List.Add(5.1m);
                        appConfig.AppFunctionVersion.Highest = 5.1m;

                        appConfig.SetupFunctionVersion.List.Add(5.1m);
                        appConfig.SetupFunctionVersion.Highest = 5.1m;
                    }
                }
                else
                {
                    // A requested version above the device's highest Authentication version is
                    // replaced by the device's highest PullPrint version. Example: "5.1" on a
                    // device reporting Authentication 4.2 becomes the PullPrint Highest value as
                    // text.
                    if (Convert.ToDecimal(dto.openApiVersion) > mfpConfig.FunctionVersion.Authentication.Highest)
                    {
                        dto.openApiVersion = mfpConfig.FunctionVersion.PullPrint.Highest.ToString();
                    }


                    // The string must contain a dot with integer parts on both sides. "4.2" gives
                    // major 4 and minor 2, while "5" has no second part and throws, which the
                    // catch turns into a false result.
                    var apiVersions = dto.openApiVersion.Split('.');
                    mfpConfig.OpenAPIVersionMajor = Convert.ToInt32(apiVersions[0]);
                    mfpConfig.OpenAPIVersionMinor = Convert.ToInt32(apiVersions[1]);

                    // Adds the device's own highest browser version to its support list. For the
                    // check below to pass, the requested version must equal that highest value or
                    // already be in the list.
                    mfpConfig.FunctionVersion.AuthenticationWithBrowser.List.Add(mfpConfig.FunctionVersion.AuthenticationWithBrowser.Highest);

                    // The same requested version is used for both the app and the setup function
                    // versions. Convert.ToDecimal parses with the current culture's decimal
                    // separator.
                    appConfig.AppFunctionVersion.List.Add(Convert.ToDecimal(dto.openApiVersion));
                    appConfig.AppFunctionVersion.Highest = Convert.ToDecimal(dto.openApiVersion);

                    appConfig.SetupFunctionVersion.List.Add(Convert.ToDecimal(dto.openApiVersion));
                    appConfig.SetupFunctionVersion.Highest = Convert.ToDecimal(dto.openApiVersion);
                }

                // Both the app version and the setup version must appear in the device's lists. A
                // failure throws here, so nothing is sent to the device.
                if (!mfpConfig.FunctionVersion.AuthenticationWithBrowser.List.Contains(appConfig.AppFunctionVersion.Highest)
                    || !mfpConfig.FunctionVersion.Setup.List.Contains(appConfig.SetupFunctionVersion.Highest))
                {
                    throw new ApplicationException("功能版本不支持管控");
                }

                // RegisterThisAppToMFPs reads this array by position: config, app config, device
                // address, server and port. Reordering it breaks the casts there.
                object objRef = new Object[] { mfpConfig, appConfig, dto.Address, dto.AuthBrowserServer, dto.AuthBrowserPort };
                bool rs = RegisterThisAppToMFPs(objRef, out appNo, dto);
                // The message is read after the call because failures that do not throw leave
                // their text in ErrorMsg instead.
                errrTMsg = ErrorMsg;

                // Success is logged only when the call returned true and ErrorMsg is empty. The
                // returned value is rs alone, whatever the log says.
                if (string.IsNullOrEmpty(errrTMsg) && rs)
                {
                    LogHelper.Info("注册浏览器权限管控成功 ");
                }
                else
                {
                    LogHelper.Info("注册浏览器权限管控失败 错误信息:" + errrTMsg);
                }
                return rs;
            }
            catch (Exception ex)
            {
                // Every exception from the version handling or the registration ends here. The
                // method returns false with the prefixed message rather than throwing.
                ErrorMsg = "注册浏览器应用错误:" + ex.Message;
                errrTMsg = ErrorMsg;
                return false;
            }
        }

        /// <summary>
        /// Uninstalls in two steps: the authentication app through DeleteApp.DeleteAuth, then the
        /// print-server app. The return value reflects only the first step.
        /// </summary>
        public bool Delete(UninstallDto dto, out string errorTMsg)
        {
            errorTMsg = "";
            try
            {
                Common.AppConfig appConfig = new Common.AppConfig();

                Common.MFPConfig mfpConfig = new Common.MFPConfig();
                {
                    mfpConfig.Address = dto.Address;
                    mfpConfig.Password = dto.Password;
                    // A fresh FV is assigned before QueryMFP so the query has an object to fill
                    // with the device's versions.
                    mfpConfig.FunctionVersion = new Common.MFPConfig.FV();
                }

                // Needs a reachable device and the admin password. A failure throws, and the catch
                // below reports it as a deletion error.
                mfpConfig.QueryMFP();
                mfpConfig.OpenAPIVersionMajor = mfpConfig.FunctionVersion.Authentication.Major;
                mfpConfig.OpenAPIVersionMinor = mfpConfig.FunctionVersion.Authentication.Minor;
                // Ensures the device's highest browser version is in its own list, so the check
                // below passes whenever the highest Authentication version equals that value.
                mfpConfig.FunctionVersion.AuthenticationWithBrowser.List.Add(mfpConfig.FunctionVersion.AuthenticationWithBrowser.Highest);

                {
                    appConfig.Name = AppConntext.Name;
                    appConfig.ID = AppConntext.AuthId;
                    // Deletion uses the API server and port from the uninstall settings, plus the
                    // connection URIs from the default settings, for both primary and secondary
                    // servers.
                    appConfig.PrimaryServerAddress = dto.ApiServer;
                    appConfig.PrimaryServerPort = dto.ApiPort;
                    appConfig.PrimaryServerConnectionDestinationURI = m_AppSettings.RegistrationSetting.PrimaryServerConnectionDestinationURI;

                    appConfig.SecondaryServerAddress = dto.ApiServer;
                    appConfig.SecondaryServerPort = dto.ApiPort;
                    appConfig.SecondaryServerConnectionDestinationURI = m_AppSettings.RegistrationSetting.SecondaryServerConnectionDestinationURI;

                    appConfig.AppFunctionVersion.List.Add(mfpConfig.FunctionVersion.Authentication.Highest);
                    appConfig.AppFunctionVersion.Highest = mfpConfig.FunctionVersion.Authentication.Highest;

                    appConfig.SetupFunctionVersion.List.Add(mfpConfig.FunctionVersion.Setup.Highest);
                    appConfig.SetupFunctionVersion.Highest = mfpConfig.FunctionVersion.Setup.Highest;
                }

                // Unlike Register, an unsupported version here returns false with a formatted
                // message instead of throwing.
                if (!mfpConfig.FunctionVersion.AuthenticationWithBrowser.List.Contains(appConfig.AppFunctionVersion.Highest)
                    || !mfpConfig.FunctionVersion.Setup.List.Contains(appConfig.SetupFunctionVersion.Highest))
                {
                    ErrorMsg = string.Format("打印机:{0} AuthenticationWithBrowser版本不支持,版本为:{1}", mfpConfig.Address, appConfig.AppFunctionVersion.Highest);

                    errorTMsg = ErrorMsg;
                    return false;
                }

                // DeleteAuth fills errorTMsg, but the next line replaces that text with ErrorMsg.
                bool rs = DeleteApp.DeleteAuth(mfpConfig, appConfig, out errorTMsg);
                errorTMsg = ErrorMsg;


                #region 删除打印服务器

                // Describes the print-server app to remove. It uses a fixed port 6303 on the API
                // server for both servers, with SSL on.
                Common.AppConfig printConfig = new Common.AppConfig();
                printConfig.ID = CloudOfficeInstallTool.Common.AppConntext.PullId;
                printConfig.Name = CloudOfficeInstallTool.Common.AppConntext.PullName;
                printConfig.SSL = true;
                printConfig.PrimaryServerAddress = dto.ApiServer;
                printConfig.PrimaryServerPort = 6303;
                printConfig.SecondaryServerAddress = dto.ApiServer;
                printConfig.SecondaryServerPort = 6303;
                // The print deletion's outcome is not checked. errorTMsg ends up holding whatever
                // DeletePrint writes to it.
                Print.PrintSetup.DeletePrint(mfpConfig, printConfig, out errorTMsg);

                #endregion


                // Only the result of the authentication-app deletion is returned.
                return rs;
            }
            catch (Exception ex)
            {
                // The exception text comes first, followed by the suffix, and is stored in both
                // ErrorMsg and the out message.
                errorTMsg = ErrorMsg = ex.Message + "Error during deletion";
                return false;
            }
        }

        /// <summary>
        /// This method is called to connect to a given MFP array,
        /// determine the appropriate FunctionVersion for device,
        /// and then register an AuthenticationApplication
        /// to the MFPs..
        /// </summary>
        /// <param name="objRef">Required parameters to use for processing.</param>
        /// <returns>
        /// True if the call succeds, false if an error occurs.
        /// </returns>
        private bool RegisterThisAppToMFPs(object objRef, out int appNo, InstallDto dto)
        {
            // The array must hold exactly the objects Register packs, in that order. A wrong type
            // throws InvalidCastException, which the outer catch wraps.
            object[] arrObjectRefs = (object[])objRef;
            Common.MFPConfig mfpConfig = (Common.MFPConfig)arrObjectRefs[0];
            Common.AppConfig appConfig = (Common.AppConfig)arrObjectRefs[1];
            var authAppIp = arrObjectRefs[2].ToString();
            var authAppServer = (string)arrObjectRefs[3];
            // Unboxing with (int) requires the port to have been boxed as an int. Any other
            // numeric type throws here.
            var authAppPort = (int)arrObjectRefs[4];

            // Only the primary server is overwritten here; the secondary keeps the values Register
            // set.
            appConfig.PrimaryServerPort = authAppPort;
            appConfig.PrimaryServerAddress = authAppServer;
            appNo = 0;

            try
            {
                // Registration requires SSL on the device. Without it the outer catch rethrows
                // with its own prefix.
                if (!mfpConfig.SSL)
                {
                    throw new ApplicationException("SSL未开启");
                }

                // Both authentication modes are switched off before the old apps are removed. A
                // failure is ignored, so a device lacking either mode still proceeds.
                try
                {
                    LogHelper.Info("禁用Authentication认证权限");
                    AuthMode.SetAuthMode(mfpConfig, appConfig, false, false, false, false, ApplicationType.Authentication);
                }
                catch
                {
                    ;
                }

                try
                {
                    LogHelper.Info("禁用AuthenticationBrowser认证权限");
                    AuthMode.SetAuthMode(mfpConfig, appConfig, false, false, false, false, ApplicationType.AuthenticationBrowser);
                }
                catch
                {
                    ;
                }

                {
                    // Removes every existing Authentication or AuthenticationBrowser app before
                    // the new one is registered. DeleteAnyAuthApps catches its own exceptions, so
                    // this catch only sees errors that occur outside them.
                    try
                    {
                        LogHelper.Info("删除存在的认证权限");
                        // Delete any other instances of this app (as this demo only supports a single instance)
                        DeleteAnyAuthApps(mfpConfig, appConfig);
                        LogHelper.Info("删除存在的认证权限成功");
                    }
                    catch (Exception e)
                    {
                        // Wraps the message, and the outer catch adds its prefix too, so the final
                        // text carries both.
                        throw new ApplicationException("删除存在的认证权限 失败 错误信息:" + e.Message);
                    }

                    // Register the AuthenticationApplication at this device
                    AuthenticationBrowserApplicationInfo appInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.AuthenticationBrowserApplicationInfo();

                    {
                        // Basic
                        m_IsAutoNumbering = true;

                        // ID and Name come from the application context through appConfig. The
                        // node is derived from the device address the installer targets.
                        appInfo.ID = appConfig.ID;
                        appInfo.Name = appConfig.Name;
                        // authAppIp is the device address from the install settings. It is also
                        // used later to format the remote start URL.
                        appInfo.MfpNode = MfpAppSet.GetMfpNode(authAppIp);

                        //This app is already instantiated at a remote server. Client MFPs will send their changes to this server:
                        appInfo.PrimaryServer.Address = appConfig.PrimaryServerAddress;
                        appInfo.PrimaryServer.PortNo = appConfig.PrimaryServerPort;
                        // Both servers get the same 30 timeout value.
                        appInfo.PrimaryServer.TimeOut = 30;
                        appInfo.PrimaryServer.ConnectionDestinationURI = appConfig.PrimaryServerConnectionDestinationURI;
                        appInfo.SecondaryServer.Address = appConfig.SecondaryServerAddress;
                        appInfo.SecondaryServer.ConnectionDestinationURI = appConfig.SecondaryServerConnectionDestinationURI;
                        appInfo.SecondaryServer.PortNo = appConfig.SecondaryServerPort;
                        appInfo.SecondaryServer.TimeOut = 30;

                        // Version
                        appInfo.FunctionVersion.ApplicationType = ApplicationType.AuthenticationBrowser;

                        // The app version set here decides whether an SLK file is required,
                        // whether the certificate step runs, and which version the button-name
                        // request uses.
                        appInfo.FunctionVersion.Major = appConfig.AppFunctionVersion.Major;
                        appInfo.FunctionVersion.Minor = appConfig.AppFunctionVersion.Minor;

                        // The digits are joined as text, so 3.5 gives 35 and 5.1 gives 51. Minor
                        // 10 on major 4 gives 410, which passes every threshold in this method.
                        var openapiVersion = int.Parse(Convert.ToString(appInfo.FunctionVersion.Major) + Convert.ToString(appInfo.FunctionVersion.Minor));
                        // From 35 upward a missing SLK file aborts registration before any login.
                        if (openapiVersion >= 35)
                        {
                            if (!System.IO.File.Exists(appConfig.SLKFile))
                            {
                                throw new ApplicationException("SLK授权信息不存在");
                            }
                        }

                        // Authentication Settings
                        appInfo.EnableAuthentication = true;
                        // Credit-based counter limit.
                        appInfo.CounterLimit.LimitType = LimitType.Credit;

                        appInfo.EnableCounterNotify = true;

                        // Built the same way as the version number above, but from the OpenAPI
                        // version on the device config. Example: 4.0 gives 40, which meets the
                        // default-application threshold.
                        int openAPIFV = int.Parse(Convert.ToString(mfpConfig.OpenAPIVersionMajor) + Convert.ToString(mfpConfig.OpenAPIVersionMinor));
                        // The app becomes the default only when the settings flag is on, the
                        // OpenAPI version is at least 40, and the print-job option was chosen. In
                        // every other case it is explicitly not the default.
                        if (m_AppSettings.RegistrationSetting.IsDefaultApp
                                            && openAPIFV >= 40 && dto.IsPrintJobChose)
                        {
                            appInfo.EnableDefaultApplication = true;
                        }
                        else
                        {
                            appInfo.EnableDefaultApplication = false;
                        }

                        appInfo.EnableFunctionLimit = true;
                        appInfo.EnableSingleSignOn = true;
                        // Authentication data is not cached on the device, and the cache function
                        // below is also turned off.
                        appInfo.CacheAuthenticationDeviceData = false;
                        appInfo.EnableNetworkDeviceAuthentication = true;

                        // The settings flag chooses how counters of special users are notified:
                        // one combined figure or separate figures.
                        appInfo.CounterNotify.NotifyTiming = CounterNotifyTimingType.Next;
                        if (m_AppSettings.RegistrationSetting.IsCounterNotifyCumulative)
                            appInfo.CounterNotify.SpecialUserCounterNotification = SpecialUserCounterNotificationType.Cumulative;
                        else
                            appInfo.CounterNotify.SpecialUserCounterNotification = SpecialUserCounterNotificationType.Separated;

                        // The balance display is disabled, while its display type is still given a
                        // value.
                        appInfo.CounterLimit.CreditLimit.DisplayBalance.Enable = false;
                        appInfo.CounterLimit.CreditLimit.DisplayBalance.DisplayBalanceType = DisplayBalanceType.BeforeReleaseConfirmation;
                        appInfo.CounterLimit.AutoDeleteOverflowJobs = true;
                        // The job expiry time is zero, and overflowing jobs are deleted
                        // automatically.
                        appInfo.CounterLimit.JobExpiryTime = 0;

                        // Users may neither edit their panel nor edit program-memory shortcuts.
                        appInfo.MyPanel.AllowUserEdit = false;
                        appInfo.MyPanel.AllowProgramMemoryShortcutEdit = false;

                        appInfo.EnableCacheFunction = false;

                        //Turn on admin privileges if possible
                        appInfo.EnableLogoutNotification = true;
                        appInfo.EnableAdminPrivilegeLoginUse = true;

                        // Web Browser Settings
                        // Enable cookie support
                        appInfo.Browser.Cookie = CookieType.SendAndReceive;

                        // Set the cookie folder ID to the unique app ID
                        appInfo.Browser.FolderID = appConfig.ID;

                        appInfo.Browser.EnablePrimaryLocalAccess = true; // To use WebDav; set to 'false'
                        appInfo.Browser.EnableSecondaryLocalAccess = true; // To use WebDav; set to 'false'

                        // The html content file to be installed with the app.
                        if (appInfo.Browser.EnablePrimaryLocalAccess)
                            appInfo.Browser.PrimaryLocalContents = "index.html";
                        else
                        {
                            // Used only when local access is turned off. webLoadUrl is a format
                            // string whose first placeholder receives the device address.
                            appInfo.Browser.PrimaryURL = new Uri(String.Format(AppConntext.webLoadUrl, authAppIp));
                        }

                        if (appInfo.Browser.EnableSecondaryLocalAccess)
                            appInfo.Browser.SecondaryLocalContents = "index.html";
                        else
                        {
                            appInfo.Browser.SecondaryURL = new Uri(String.Format(AppConntext.webLoadUrl, authAppIp));
                        }

                        // Browser timeout value, with the status bar hidden and the cache function
                        // usage on.
                        appInfo.Browser.TimeOut = 60;
                        appInfo.Browser.DisplayStatusBar = false;
                        appInfo.Browser.CacheFunctionUsage = true;

                        // The application connects without a proxy and has no bypass list.
                        appInfo.ApplicationProxy.UseProxy = false;
                        appInfo.ApplicationProxy.BypassAddresses = "";

                        // Every hardware key is set to Hold while the browser application is
                        // shown.
                        appInfo.BrowserHardKey.Box = BrowserHardKeyOperationType.Hold;
                        appInfo.BrowserHardKey.Copy = BrowserHardKeyOperationType.Hold;
                        appInfo.BrowserHardKey.EnlargeDisplay = BrowserHardKeyOperationType.Hold;
                        appInfo.BrowserHardKey.FaxScan = BrowserHardKeyOperationType.Hold;
                        appInfo.BrowserHardKey.Guide = BrowserHardKeyOperationType.Hold;
                        appInfo.BrowserHardKey.Interrupt = BrowserHardKeyOperationType.Hold;
                        appInfo.BrowserHardKey.Preview = BrowserHardKeyOperationType.Hold;
                        appInfo.BrowserHardKey.Program = BrowserHardKeyOperationType.Hold;
                        // Registration keys are set by index from 0 to 3, so the SDK's
                        // Registration array must hold at least four entries.
                        appInfo.BrowserHardKey.Registration[0] = BrowserHardKeyOperationType.Hold;
                        appInfo.BrowserHardKey.Registration[1] = BrowserHardKeyOperationType.Hold;
                        appInfo.BrowserHardKey.Registration[2] = BrowserHardKeyOperationType.Hold;
                        appInfo.BrowserHardKey.Registration[3] = BrowserHardKeyOperationType.Hold;
                        appInfo.BrowserHardKey.Start = BrowserHardKeyOperationType.Hold;
                        appInfo.BrowserHardKey.Stop = BrowserHardKeyOperationType.Hold;
                        appInfo.BrowserHardKey.Universal = BrowserHardKeyOperationType.Hold;
                        appInfo.BrowserHardKey.VoiceGuide = BrowserHardKeyOperationType.Hold;

                        // Panel Settings
                        // This screen is shown upon access to the MFP
                        appInfo.AuthenticationScreen.ID = "AUTHSCREEN";
                        // Screen ID, message and title of the login screen. The message ends with
                        // m_Version, giving "... Version 5.1".
                        appInfo.AuthenticationScreen.Message = "Authentication Web Sample Application. Version " + m_Version;
                        appInfo.AuthenticationScreen.Title = "Please enter your login details";

                        // Custom button (the button on the upper right of the screen)
                        appInfo.AuthenticationScreen.CustomButton.Enable = false; // If the button is turned on, then the NextScreen property needs to be set

                        // Link button
                        appInfo.AuthenticationScreen.LinkButton.Enable = false; // Don't enable one by default
                        // The link button has an ID, name and target screen, but it stays
                        // disabled.
                        appInfo.AuthenticationScreen.LinkButton.ID = "ABOUT";
                        appInfo.AuthenticationScreen.LinkButton.Name = "About";
                        appInfo.AuthenticationScreen.LinkButton.NextScreenID = "ABOUT";

                        // Setup user input controls that are displayed on the screen
                        SearchStringControl userControl = new SearchStringControl("USERNAME", "User Name", "Enter your user name");
                        // UI options
                        userControl.ButtonSize = ButtonSize.Small;
                        // User names take 1 to 20 characters on the alphabet keyboard. The field
                        // is required and marked as the user ID, with a search list button.
                        userControl.CausesValidation = false;
                        userControl.EditType = EditType.Keyboard;
                        userControl.IconNo = 1;
                        userControl.KeyBoardType = KeyBoardType.Alphabet;
                        userControl.ListButton.ID = "USERSRCH";
                        userControl.ListButton.Name = "Search";
                        userControl.MaxLength = 20;
                        userControl.MinLength = 1;
                        userControl.MeaningType = MeaningType.UserID;
                        // Pre-fills the user field with "1".
                        userControl.Text = "1";

                        userControl.UsageType = UsageType.InputRequired;

                        // Setup user input controls that are displayed on the screen
                        StringControl passwordControl = new StringControl("PASSWORD", "Password", "Enter your password");
                        // Password characters are not shown. Input is 0 to 20 characters, yet
                        // UsageType still marks the field as required.
                        passwordControl.AsteriskDisplayType = AsteriskDisplayType.Invisible;
                        passwordControl.CausesValidation = false;
                        // The edit type is the numeric pad, while the keyboard type is set to
                        // alphabet.
                        passwordControl.EditType = EditType.Numpad;
                        passwordControl.IconNo = 2;
                        passwordControl.KeyBoardType = KeyBoardType.Alphabet;
                        passwordControl.MaxLength = 20;
                        passwordControl.MinLength = 0;
                        passwordControl.MeaningType = MeaningType.Password;
                        // Pre-fills the password field with "1".
                        passwordControl.Text = "1";

                        passwordControl.UsageType = UsageType.InputRequired;

                        // The login screen shows only these two controls, user first and then
                        // password.
                        appInfo.AuthenticationScreen.InputControls.Add(userControl);
                        appInfo.AuthenticationScreen.InputControls.Add(passwordControl);

                        // Disable the associated card input as this MFP doesn't have a card reader
                        TextControl cardControl = new TextControl("AuthCard", "", "");
                        // This control is never added to the login screen. It is attached only to
                        // each authentication device's list of unused input controls.
                        cardControl.CausesValidation = false;
                        cardControl.MeaningType = MeaningType.Undefined;
                        cardControl.UsageType = UsageType.InputRequired;
                        // Cannot be edited and carries no meaning type.
                        cardControl.EditType = EditType.UnEditable;
                        cardControl.IconNo = 4;

                        // Specific settings for this MFP
                        GetDeviceInfoRequest getDeviceInfo = new GetDeviceInfoRequest();

                        // The device-info request uses the same client certificate and setup
                        // version as the other setup requests.
                        if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                        {
                            getDeviceInfo.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                        }

                        // Marks the request as a Setup-type call at the setup version chosen in
                        // Register.
                        if (appConfig.SetupFunctionVersion != null)
                        {
                            getDeviceInfo.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                            getDeviceInfo.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                            getDeviceInfo.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
                        }

                        // If the device returns no device info, or its authentication device list
                        // is null, no device entries are added from it. Only the fixed TORTALIN entry
                        // below is registered.
                        DeviceInfo deviceInfo = getDeviceInfo.Send(mfpConfig.Address);

                        // Send can return null; in that case only the fixed entry below is
                        // registered.
                        if (deviceInfo != null)
                        {
                            // Converts the SDK device info into the setup library's type so its
                            // authentication device list can be read.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo setupDeviceInfo = GetDeviceInfoRequest.ToDeviceInfo(deviceInfo);

                            if (setupDeviceInfo.AuthenticationDeviceList.AuthenticationDevice != null)
                            {
                                foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice device in
                                    setupDeviceInfo.AuthenticationDeviceList.AuthenticationDevice)
                                {
                                    AuthenticationDeviceSetting authenticationDeviceSettings = new AuthenticationDeviceSetting();

                                    // Each reported device gets the card control as unused input,
                                    // plus its product, maker, serial number and firmware version.
                                    authenticationDeviceSettings.DisusedInputControls.Add(cardControl);

                                    authenticationDeviceSettings.Product = device.Product;
                                    authenticationDeviceSettings.Manufacturer = device.Manufacturer; // e.g. "DRADEVIO"
                                    authenticationDeviceSettings.SerialNumber = device.SerialNum;
                                    // set this to the firmware version of the MFP
                                    authenticationDeviceSettings.FirmwareVersion = device.FwVersion;
                                    // Adds one authentication-device entry per device reported by
                                    // the printer.
                                    appInfo.AuthenticationScreen.AuthenticationDevices.Add(authenticationDeviceSettings);
                                }
                            }
                        }

                        // The TORTALIN entry is added on every registration, whatever devices the MFP
                        // reported.
                        AuthenticationDeviceSetting tortalinAuthenticationDevieSettings = new AuthenticationDeviceSetting();

                        // Fixed entry with an empty serial number and firmware "3.0", added after
                        // any reported devices.
                        tortalinAuthenticationDevieSettings.Product = "TORTALIN";
                        tortalinAuthenticationDevieSettings.Manufacturer = "Example Devices Inc.";
                        // we should be able to clear the SerialNumber field
                        tortalinAuthenticationDevieSettings.SerialNumber = "";
                        tortalinAuthenticationDevieSettings.FirmwareVersion = "3.0";
                        tortalinAuthenticationDevieSettings.DisusedInputControls.Add(cardControl);
                        appInfo.AuthenticationScreen.AuthenticationDevices.Add(tortalinAuthenticationDevieSettings);

                        // The login screen language is fixed to Chinese.
                        appInfo.AuthenticationScreen.LangCode = LangCode.CH;
                    }//..Application Properties

                    // Login
                    bool adminLoggedIn = false;
                    // The admin session starts here. Every exception in the block passes through
                    // the catch at its end, which logs out while adminLoggedIn is still true.
                    try
                    {
                        string responseMessage = string.Empty;
                        string appPath = string.Empty;

                        // Every device request from here up to the logout at 1148 runs inside this
                        // admin session. Only the WebDAV failure path logs out before throwing.
                        // Other exceptions are logged out in the catch at the end of this block.
                        m_Islogin = CloudOfficeInstallTool.KM.Common.MfpCommon.AdminLogin(mfpConfig.Address, mfpConfig.Password, appConfig);

                        // A failed login throws before adminLoggedIn is set, so the catch does not
                        // try to log out.
                        if (!m_Islogin)
                        {
                            throw new ApplicationException("登录打印机失败");
                        }
                        // From here until the logout below, the catch must end the session if
                        // anything throws.
                        adminLoggedIn = true;

                        // The SLK file is optional at this point, unless the version check above
                        // already demanded it.
                        if (System.IO.File.Exists(appConfig.SLKFile))
                        {
                            // binary reader
                            byte[] keyBuffer;
                            // The using blocks and the explicit Close calls both close the stream
                            // and the reader. Closing them again is harmless.
                            System.IO.FileStream slkFile = new System.IO.FileStream(appConfig.SLKFile, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                            using (slkFile)
                            {
                                System.IO.BinaryReader reader = new System.IO.BinaryReader(slkFile);
                                using (reader)
                                {
                                    try
                                    {
                                        // The buffer is sized to the whole file length, and one
                                        // Read call fills it.
                                        keyBuffer = new byte[slkFile.Length];
                                        reader.Read(keyBuffer, 0, keyBuffer.Length);
                                    }
                                    catch (System.Exception)
                                    {
                                        throw new ApplicationException("SLK 授权文件读取错误");
                                    }
                                    finally
                                    {
                                        slkFile.Close();
                                        reader.Close();
                                    }
                                }
                                // Each byte becomes two hex digits and the dashes are removed.
                                // Example: bytes 0x0A and 0xFF give "0A-FF", which becomes "0AFF".
                                m_SolutionKey = BitConverter.ToString(keyBuffer).Replace("-", "");
                            }
                        }

                        // Register the application at the MFP and assert ownership
                        if ((appConfig.SetupFunctionVersion.Major >= 4 && appConfig.SetupFunctionVersion.Minor >= 8) || appConfig.SetupFunctionVersion.Major >= 5)
                        {
                            // Taken when setup is 4.8 or later within major 4, or any major of 5
                            // or more. This overload also returns appPath. Example: 4.10 passes
                            // (10 >= 8) and 4.7 does not.
                            appNo = CloudOfficeInstallTool.KM.Common.MfpCommon.SetApplication(mfpConfig.Address, mfpConfig.Password, appConfig, appInfo, m_SolutionKey, m_IsAutoNumbering, out responseMessage, out appPath);
                        }
                        else
                        {
                            // Older setup versions use the overload without the application path.
                            appNo = CloudOfficeInstallTool.KM.Common.MfpCommon.SetApplication(mfpConfig.Address, mfpConfig.Password, appConfig, appInfo, m_SolutionKey, m_IsAutoNumbering, out responseMessage);
                        }

                        // Continues only when the device assigned a nonzero number and returned no
                        // message. Otherwise it throws below, and the catch logs out.
                        if (appNo != 0 && string.IsNullOrEmpty(responseMessage))
                        {
                            #region 设置应用图标

                            LogHelper.Info("注册图标开始");
                            // Sets the logo icon for the new app number. SetIcon uploads the panel
                            // file from the ApiPanelIcons folder.
                            SetApplicationLogoIconRequest applicationLogoIconRequest = new SetApplicationLogoIconRequest();
                            applicationLogoIconRequest.ApplicationID = appConfig.ID;
                            applicationLogoIconRequest.ApplicationNo = appNo;

                            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                            {
                                applicationLogoIconRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                            }

                            // The path is concatenated directly with the base directory, like the
                            // other icon paths below.
                            var appuploadIconPath = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "AppIcon.pnl";
                            if (applicationLogoIconRequest != null)
                            {
                                CloudOfficeInstallTool.KM.Common.MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, applicationLogoIconRequest, appuploadIconPath);
                            }


                            string ErrorMessage = string.Empty;
                            // One common-icon request is reused for six icon files. IconNo is set
                            // to 1 only once, and auto-numbering is switched on before each
                            // upload.
                            SetCommonIconRequest setCommonIconRequest = new SetCommonIconRequest();
                            setCommonIconRequest.ApplicationID = appConfig.ID;
                            setCommonIconRequest.ApplicationNo = appNo;
                            setCommonIconRequest.CommonIcon.AutoNumbering = true;
                            // Parses the literal "1", giving icon number 1.
                            setCommonIconRequest.CommonIcon.IconNo = Convert.ToInt32("1");
                            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                            {
                                setCommonIconRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                            }
                            ErrorMessage = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "UserIcon.pnl";
                            if (setCommonIconRequest != null)
                            {
                                CloudOfficeInstallTool.KM.Common.MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, setCommonIconRequest, ErrorMessage);
                            }
                            // Before each upload, ID, number and auto-numbering are set again and
                            // only the file path changes. The path is held in the variable named
                            // ErrorMessage.
                            setCommonIconRequest.ApplicationID = appConfig.ID;
                            setCommonIconRequest.ApplicationNo = appNo;
                            setCommonIconRequest.CommonIcon.AutoNumbering = true;
                            ErrorMessage = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "PassIcon.pnl";
                            if (setCommonIconRequest != null)
                            {
                                CloudOfficeInstallTool.KM.Common.MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, setCommonIconRequest, ErrorMessage);
                            }
                            setCommonIconRequest.ApplicationID = appConfig.ID;
                            setCommonIconRequest.ApplicationNo = appNo;
                            setCommonIconRequest.CommonIcon.AutoNumbering = true;
                            ErrorMessage = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "ProjectIcon.pnl";
                            if (setCommonIconRequest != null)
                            {
                                CloudOfficeInstallTool.KM.Common.MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, setCommonIconRequest, ErrorMessage);
                            }
                            setCommonIconRequest.ApplicationID = appConfig.ID;
                            setCommonIconRequest.ApplicationNo = appNo;
                            setCommonIconRequest.CommonIcon.AutoNumbering = true;
                            ErrorMessage = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "MessageIcon1.pnl";
                            if (setCommonIconRequest != null)
                            {
                                CloudOfficeInstallTool.KM.Common.MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, setCommonIconRequest, ErrorMessage);
                            }
                            setCommonIconRequest.ApplicationID = appConfig.ID;
                            setCommonIconRequest.ApplicationNo = appNo;
                            setCommonIconRequest.CommonIcon.AutoNumbering = true;
                            ErrorMessage = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "MessageIcon2.pnl";
                            if (setCommonIconRequest != null)
                            {
                                CloudOfficeInstallTool.KM.Common.MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, setCommonIconRequest, ErrorMessage);
                            }
                            setCommonIconRequest.ApplicationID = appConfig.ID;
                            setCommonIconRequest.ApplicationNo = appNo;
                            setCommonIconRequest.CommonIcon.AutoNumbering = true;
                            ErrorMessage = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "MessageIcon3.pnl";
                            if (setCommonIconRequest != null)
                            {
                                CloudOfficeInstallTool.KM.Common.MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, setCommonIconRequest, ErrorMessage);
                            }
                            setCommonIconRequest.ApplicationID = appConfig.ID;
                            setCommonIconRequest.ApplicationNo = appNo;
                            setCommonIconRequest.CommonIcon.AutoNumbering = true;
                            ErrorMessage = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "MessageIcon4.pnl";
                            if (setCommonIconRequest != null)
                            {
                                CloudOfficeInstallTool.KM.Common.MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, setCommonIconRequest, ErrorMessage);
                            }
                            // The application-list icon is sent only for app version 4.2 and later
                            // within major 4. Example: 4.2 sends it, while 3.8 and 5.0 skip it.
                            if (appConfig.AppFunctionVersion.Major == 4 && appConfig.AppFunctionVersion.Minor >= 2)
                            {

                                string logPath = string.Empty;
                                SetApplicationListIconRequest applicationListIconRequest = new SetApplicationListIconRequest();
                                applicationListIconRequest.IconType = IconType.ApplicationList;

                                logPath = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "ApplicationListIcon.pnl";
                                if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                                {
                                    applicationListIconRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                                }
                                if (applicationListIconRequest != null)
                                {
                                    CloudOfficeInstallTool.KM.Common.MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, applicationListIconRequest, logPath);
                                }
                            }

                            // Group 4 is used both by the group icon request and by the delete
                            // request that follows.
                            int groupNo = 4;
                            if (appConfig.AppFunctionVersion.Major == 4 && appConfig.AppFunctionVersion.Minor >= 2)
                            {
                                string logPath = string.Empty;
                                SetGroupIconRequest setGroupIconRequest = new SetGroupIconRequest();
                                setGroupIconRequest.GroupingSetting = new GroupingSetting();
                                setGroupIconRequest.GroupingSetting.GroupNo = groupNo;
                                setGroupIconRequest.IconType = IconType.GroupList;
                                logPath = AppDomain.CurrentDomain.BaseDirectory + "ApiPanelIcons" + Path.DirectorySeparatorChar + "GroupIcon.pnl";
                                if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                                {
                                    setGroupIconRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                                }
                                if (setGroupIconRequest != null)
                                {
                                    CloudOfficeInstallTool.KM.Common.MfpCommon.SetIcon(mfpConfig.Address, mfpConfig.Password, appConfig, setGroupIconRequest, logPath);
                                }
                            }


                            // Under the same version condition, the group-list icon for group 4 is
                            // deleted right after it was set.
                            if (appConfig.AppFunctionVersion.Major == 4 && appConfig.AppFunctionVersion.Minor >= 2)
                            {
                                DeleteIconRequest dr = new DeleteIconRequest();
                                dr.IconType = IconType.GroupList;
                                dr.ApplicationGroupNo = groupNo;

                                if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                                {
                                    dr.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                                }
                                if (dr != null)
                                {
                                    CloudOfficeInstallTool.KM.Common.MfpCommon.DeleteIcon(mfpConfig.Address, mfpConfig.Password, appConfig, dr);
                                }
                            }




                            LogHelper.Info("注册图标完毕");

                            #endregion

                            #region 浏览器证书设置

                            LogHelper.Info("浏览器证书设置开始");
                            // The certificate is uploaded only from version 36 upward, using the
                            // same digit-joining as before. Example: 3.5 gives 35 and skips this
                            // step with a log line.
                            int openAPIFV = int.Parse(Convert.ToString(appInfo.FunctionVersion.Major) + Convert.ToString(appInfo.FunctionVersion.Minor));
                            if (openAPIFV >= 36)
                            {
                                // cert.p12 must exist in the ApiCert folder. A missing file
                                // throws, and the admin session is then closed by the catch.
                                var certFile = AppDomain.CurrentDomain.BaseDirectory + "ApiCert" + Path.DirectorySeparatorChar + "cert.p12";
                                if (!new FileInfo(certFile).Exists)
                                {
                                    throw new ApplicationException("文件cert.p12不存在");
                                }

                                // The file is opened for reading with shared read access, and the
                                // using block closes it after the upload.
                                using (FileStream rs = new FileStream(certFile, FileMode.Open, FileAccess.Read, FileShare.Read))
                                {
                                    // An empty password is passed for the certificate. A false
                                    // result is only logged and registration continues.
                                    if (!SetBrowserApplicationCertificate(appNo, AppConntext.AuthId, mfpConfig.Address, mfpConfig.Password, "", rs, appConfig))
                                    {
                                        LogHelper.Info("浏览器应用程序证书未注册");
                                    }
                                }
                                LogHelper.Info("浏览器证书设置完毕");
                            }
                            else
                            {
                                // Reached for versions below 36. It logs the response message,
                                // which is empty on this path.
                                LogHelper.Info("仅部分注册的应用程序" + responseMessage.ToString());
                            }
                            #endregion
                        }
                        else
                        {
                            // A zero app number or a non-empty response message stops registration
                            // here, before any account settings are sent.
                            throw new ApplicationException("应用程序注册错误" + responseMessage.ToString());
                        }

                        #region 设置账户管理
                        LogHelper.Info("账户设置开始");
                        // 账户设置
                        var accMap = new ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration();

                        // Binds the account map to the new application by ID and by the app number
                        // as text.
                        accMap.ApplicationRegistration = new ReqSetAccountMapConfigurationNS.ApplicationRegistration();
                        accMap.ApplicationRegistration.ID = appConfig.ID;
                        accMap.ApplicationRegistration.No = Convert.ToString(appNo);

                        // The currency comes from m_AccMap, which holds only default values from
                        // the constructor.
                        accMap.CurrencyUnit = m_AccMap.Currency;


                        // UnitSize and ScanAccountForm are sent as the fixed strings "2".
                        accMap.UnitSize = "2";

                        accMap.ScanAccountForm = "2";


                        // Three fixed document sizes ("210", "297", "420") are listed in this
                        // order.
                        accMap.DocumentSizeList = new DocumentSizeListNS.DocumentSizeList();
                        DocumentSizeListNS.DocumentSize s1 = new DocumentSizeListNS.DocumentSize("210");
                        DocumentSizeListNS.DocumentSize s2 = new DocumentSizeListNS.DocumentSize("297");
                        DocumentSizeListNS.DocumentSize s3 = new DocumentSizeListNS.DocumentSize("420");
                        accMap.DocumentSizeList.Add(s1);
                        accMap.DocumentSizeList.Add(s2);
                        accMap.DocumentSizeList.Add(s3);


                        // Print and scan each get a special-address list with one entry: ID "1",
                        // address "test".
                        accMap.Configuration = new AccountMapConfigurationNS.AccountMapConfiguration();

                        accMap.Configuration.PrintConfiguration = new AccountMapConfigurationNS.PrintConfiguration();
                        accMap.Configuration.PrintConfiguration.SpecialAddressList = new SpecialAddressListNS.SpecialAddressList();
                        SpecialAddressListNS.SpecialAddress specoal1 = new SpecialAddressListNS.SpecialAddress();
                        specoal1.ID = "1";
                        specoal1.Address = "test";
                        accMap.Configuration.PrintConfiguration.SpecialAddressList.Add(specoal1);


                        accMap.Configuration.ScanConfiguration = new AccountMapConfigurationNS.ScanConfiguration();
                        accMap.Configuration.ScanConfiguration.SpecialAddressList = new SpecialAddressListNS.SpecialAddressList();
                        SpecialAddressListNS.SpecialAddress specoal2 = new SpecialAddressListNS.SpecialAddress();
                        specoal2.ID = "1";
                        specoal2.Address = "test";
                        accMap.Configuration.ScanConfiguration.SpecialAddressList.Add(specoal2);

                        // Charge configuration request. Parse copies the map in, and the setup
                        // version is marked afterwards.
                        SetChargeConfigurationSettingRequest req = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.SetChargeConfigurationSettingRequest();
                        if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                        {
                            req.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                        }

                        req.Parse(accMap);

                        // As elsewhere, the Setup type and version are applied only when a setup
                        // version exists.
                        if (appConfig.SetupFunctionVersion != null)
                        {
                            req.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                            req.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                            req.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
                        }

                        // A false result is only logged, and the special-user charge settings
                        // below are still sent.
                        m_IsResult = req.Send(mfpConfig.Address, mfpConfig.Password);

                        if (m_IsResult)
                        {
                            LogHelper.Info("账户设置成功");
                        }
                        else
                        {
                            LogHelper.Info("账户设置失败");
                        }

                        // Per-function charge map for the new app. The same object is sent twice
                        // below, first for Public and then for BoxAdmin.
                        var param = new AccountMapSettingNS.AccountMapSetting();

                        param.ApplicationID = appConfig.ID;
                        param.ApplicationNo = appNo;


                        param.CopyMap.Enable = m_AccMap.ChargeSetting.Copy.Enabled;
                        param.PrintMap.Enable = m_AccMap.ChargeSetting.Print.Enabled;
                        param.ScanMap.Enable = m_AccMap.ChargeSetting.Scan.Enabled;
                        param.FaxLine1Map.Enable = m_AccMap.ChargeSetting.FaxLine1.Enabled;
                        param.FaxLine2Map.Enable = m_AccMap.ChargeSetting.FaxLine2.Enabled;
                        if (appConfig.AppFunctionVersion.Major == 4 && appConfig.AppFunctionVersion.Minor >= 2)
                        {
                            param.FaxLine3Map.Enable = m_AccMap.ChargeSetting.FaxLine3.Enabled;
                            param.FaxLine4Map.Enable = m_AccMap.ChargeSetting.FaxLine4.Enabled;
                        }

                        // Copy finishing options (booklet fold, other fold, one-point and
                        // multi-point staple, punch) are taken from m_AccMap.
                        param.CopyMap.FinishUp.BookletFold = m_AccMap.ChargeSetting.Copy.FinishUp.BookletFold;
                        param.CopyMap.FinishUp.OtherFold = m_AccMap.ChargeSetting.Copy.FinishUp.OtherFold;
                        param.CopyMap.FinishUp.OnePointStaple = m_AccMap.ChargeSetting.Copy.FinishUp.OnePointStaple;
                        param.CopyMap.FinishUp.MultiPointStaple = m_AccMap.ChargeSetting.Copy.FinishUp.MultiPointStaple;
                        param.CopyMap.FinishUp.Punch = m_AccMap.ChargeSetting.Copy.FinishUp.Punch;

                        // Each copy document charge becomes one credit entry with the same ID and
                        // with simplex and duplex credits for black, full colour, mono colour and
                        // no image.
                        foreach (DocumentChargeSetting setting in m_AccMap.ChargeSetting.Copy.Documents)
                        {
                            AccountMapSettingNS.DocumentCreditSetting setting1 = new AccountMapSettingNS.DocumentCreditSetting();
                            setting1.ID = setting.ID;

                            setting1.ColorTypeCredit.Black.Simplex = setting.Color.Black.Simplex;
                            setting1.ColorTypeCredit.Black.Duplex = setting.Color.Black.Duplex;
                            setting1.ColorTypeCredit.FullColor.Simplex = setting.Color.FullColor.Simplex;
                            setting1.ColorTypeCredit.FullColor.Duplex = setting.Color.FullColor.Duplex;
                            setting1.ColorTypeCredit.MonoColor.Simplex = setting.Color.MonoColor.Simplex;
                            setting1.ColorTypeCredit.MonoColor.Duplex = setting.Color.MonoColor.Duplex;
                            setting1.ColorTypeCredit.NoImage.Simplex = setting.Color.NoImage.Simplex;
                            setting1.ColorTypeCredit.NoImage.Duplex = setting.Color.NoImage.Duplex;

                            foreach (PaperType paper in setting.Papers)
                            {
                                // Converts by enum name. A paper type with no member of the same
                                // name makes Enum.Parse throw, which aborts registration through
                                // the catch.
                                AccountMapSettingNS.PaperType paperType = (AccountMapSettingNS.PaperType)Enum.Parse(typeof(AccountMapSettingNS.PaperType), paper.ToString());

                                setting1.MediaInfos.Add(paperType);
                            }

                            param.CopyMap.DocumentCredits.Add(setting1);
                        }


                        // Print uses the copy map's document credits and finishing options, so any
                        // change to the copy values also shapes what print sends.
                        param.PrintMap.DocumentCredits = param.CopyMap.DocumentCredits;
                        param.PrintMap.FinishUp = param.CopyMap.FinishUp;


                        // Scan gets a new collection. Its entries are filled with credits for
                        // black, full colour and grey scale, each split into network fax, pull and
                        // push.
                        param.ScanMap.DocumentCredits = new AccountMapSettingNS.ScanDocumentCreditCollection();
                        foreach (ScanDocumentChargeSetting setting in m_AccMap.ChargeSetting.Scan.Documents)
                        {
                            AccountMapSettingNS.ScanDocumentCreditSetting setting1 = new AccountMapSettingNS.ScanDocumentCreditSetting();
                            setting1.ID = setting.ID;

                            setting1.ColorTypeCredit.Black.NetWorkFax = setting.ColorType.Black.NetworkFax;
                            setting1.ColorTypeCredit.Black.Pull = setting.ColorType.Black.Pull;
                            setting1.ColorTypeCredit.Black.Push = setting.ColorType.Black.Push;
                            setting1.ColorTypeCredit.FullColor.NetWorkFax = setting.ColorType.FullColor.NetworkFax;
                            setting1.ColorTypeCredit.FullColor.Pull = setting.ColorType.FullColor.Pull;
                            setting1.ColorTypeCredit.FullColor.Push = setting.ColorType.FullColor.Push;
                            setting1.ColorTypeCredit.GrayScale.NetWorkFax = setting.ColorType.GrayScale.NetworkFax;
                            setting1.ColorTypeCredit.GrayScale.Pull = setting.ColorType.GrayScale.Pull;
                            setting1.ColorTypeCredit.GrayScale.Push = setting.ColorType.GrayScale.Push;

                            param.ScanMap.DocumentCredits.Add(setting1);
                        }

                        param.FaxLine1Map.Communication = m_AccMap.ChargeSetting.FaxLine1.Communication;
                        param.FaxLine1Map.Connect = m_AccMap.ChargeSetting.FaxLine1.Connect;

                        // Each fax document setting becomes one credit entry without an ID.
                        foreach (FaxDocumentChargeSetting setting in m_AccMap.ChargeSetting.FaxLine1.Documents)
                        {
                            AccountMapSettingNS.FaxDocumentCreditSetting setting1 = new AccountMapSettingNS.FaxDocumentCreditSetting();

                            setting1.Standard = setting.Standard;
                            setting1.Fine = setting.Fine;
                            setting1.SuperFine = setting.SuperFine;
                            setting1.UltraFine = setting.UltraFine;


                            param.FaxLine1Map.DocumentCredits.Add(setting1);
                        }


                        param.FaxLine2Map = param.FaxLine1Map;

                        if (appConfig.AppFunctionVersion.Major == 4 && appConfig.AppFunctionVersion.Minor >= 2)
                        {
                            param.FaxLine3Map = param.FaxLine1Map;
                            param.FaxLine4Map = param.FaxLine1Map;
                        }

                        // A single special-address credit, ID 1 with credit 1, is added to both
                        // print and scan. It matches the special-address ID "1" configured above.
                        AccountMapSettingNS.SpecialAddressCreditSetting setting2 = new AccountMapSettingNS.SpecialAddressCreditSetting();
                        setting2.ID = 1;
                        setting2.Credit = 1;

                        param.PrintMap.SpecialAddressCredits.Add(setting2);
                        param.ScanMap.SpecialAddressCredits.Add(setting2);

                        // First pass sends the map for public users.
                        param.SpecialUserType = SpecialUserType.Public;
                        SetSpecialUserChargeSettingRequest r1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.SetSpecialUserChargeSettingRequest();
                        if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                        {
                            r1.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                        }

                        // ToReqSetAccountMap runs before each request is parsed, so the second
                        // pass picks up the changed SpecialUserType.
                        r1.Parse(param.ToReqSetAccountMap());

                        if (appConfig.SetupFunctionVersion != null)
                        {
                            r1.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                            r1.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                            r1.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
                        }

                        // The outcome is only logged; a failure here does not stop the BoxAdmin
                        // pass.
                        m_IsResult = r1.Send(mfpConfig.Address, mfpConfig.Password);

                        if (m_IsResult)
                        {
                            LogHelper.Info("Public/Admin设置成功");
                        }
                        else
                        {
                            LogHelper.Info("Public/Admin设置失败");
                        }

                        // Second pass: the same param object is sent again with only the special
                        // user type changed to BoxAdmin.
                        param.SpecialUserType = SpecialUserType.BoxAdmin;
                        SetSpecialUserChargeSettingRequest r2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.SetSpecialUserChargeSettingRequest();
                        if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                        {
                            r2.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                        }

                        r2.Parse(param.ToReqSetAccountMap());

                        if (appConfig.SetupFunctionVersion != null)
                        {
                            r2.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                            r2.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                            r2.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
                        }

                        // As with the Public pass, a false result only changes the log line.
                        m_IsResult = r2.Send(mfpConfig.Address, mfpConfig.Password);

                        if (m_IsResult)
                        {
                            LogHelper.Info("BoxAdmin设置成功");
                        }
                        else
                        {
                            LogHelper.Info("BoxAdmin设置失败");
                        }
                        LogHelper.Info("账户设置完毕");

                        #endregion

                        #region 设置注销确认屏幕
                        // Turns off the confirmation screen on logout.
                        LogHelper.Info("设置注销确认屏幕开始");
                        //Display logout Confirmation Screen
                        SetLogoutSettingRequest setLogoutSettingRequest = new SetLogoutSettingRequest();
                        // false means the device skips the logout confirmation screen.
                        setLogoutSettingRequest.LogoutSetting.DisplayConfirmationScreen = false;
                        if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                        {
                            setLogoutSettingRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                        }

                        if (appConfig.SetupFunctionVersion != null)
                        {
                            setLogoutSettingRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                            setLogoutSettingRequest.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                            setLogoutSettingRequest.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
                        }
                        // The outcome is only logged.
                        m_IsResult = setLogoutSettingRequest.Send(mfpConfig.Address, mfpConfig.Password);
                        if (m_IsResult)
                        {
                            LogHelper.Info("设置注销确认屏幕成功");
                        }
                        else
                        {
                            LogHelper.Info("设置注销确认屏幕失败");
                        }
                        LogHelper.Info("设置注销确认屏幕完毕");

                        #endregion

                        #region 设置未经验证的打印
                        //set print without Auth Settings
                        SetPrintWithoutAuthSettingRequest setPrintWithoutAuthSettingRequest = new SetPrintWithoutAuthSettingRequest();
                        // Whether printing without authentication is allowed comes from the
                        // registration settings, which keep their type defaults.
                        setPrintWithoutAuthSettingRequest.PrintWithoutAuthSetting.Allow = m_AppSettings.RegistrationSetting.IsPrintWithoutAuth;
                        if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                        {
                            setPrintWithoutAuthSettingRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                        }

                        if (appConfig.SetupFunctionVersion != null)
                        {
                            setPrintWithoutAuthSettingRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                            setPrintWithoutAuthSettingRequest.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                            setPrintWithoutAuthSettingRequest.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
                        }
                        // The outcome is only logged.
                        m_IsResult = setPrintWithoutAuthSettingRequest.Send(mfpConfig.Address, mfpConfig.Password);
                        if (m_IsResult)
                        {
                            LogHelper.Info("设置未经验证的打印成功");
                        }
                        else
                        {
                            LogHelper.Info("设置未经验证的打印失败");
                        }
                        LogHelper.Info("设置未经验证的打印完毕");

                        #endregion

                        #region 上传Web的内容

                        // Uploads index.html and loading.gif from the WebData folder into the
                        // app's folder on the device.
                        LogHelper.Info("上传web内容开始");
                        // Upload the contents to the app
                        string appPathVariable = AppDomain.CurrentDomain.BaseDirectory + "WebData" + Path.DirectorySeparatorChar;
                        // The content manager is bound to the device address and set up with the
                        // OpenAPI credentials and the admin password. This is separate from the
                        // admin session above.
                        MainControlManagerFacade cm = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MainControlManagerFacade(mfpConfig.Address);
                        // Some MFPs (particularly older ones) don't support WebDAV (DeviceContents) services
                        string strSetupFV = appConfig.SetupFunctionVersion.Major + "." + appConfig.SetupFunctionVersion.Minor;
                        // The setup version is rebuilt as "major.minor" text and mapped to the SDK
                        // enum. Example: 4.10 becomes "4.10" and V4_10, while an unlisted "4.3"
                        // falls back to V4_10.
                        cm.InitDeviceCommunicationSetting(StringToSetupFV(strSetupFV), mfpConfig.Port, 30000,
                            mfpConfig.SSL, mfpConfig.OpenAPIUsername, mfpConfig.OpenAPIPassword, "Admin", mfpConfig.Password);
                        // Devices that do not support this version get no web content, and
                        // registration goes on without an error.
                        if (cm.IsSupportedFunctionVersion(StringToSetupFV(strSetupFV)))
                        {
                            // The first upload attempt runs with the flag off; the retry below
                            // turns it on.
                            cm.InitDeviceContentsSetting(false, 20000);

                            // The two placeholders in index.html are replaced with the server URL
                            // from the application context and with the device address.
                            var indexHtmlStr = (new StreamReader(Path.Combine(appPathVariable, "index.html"))).ReadToEnd().Replace("~~SERVER~~", AppConntext.SERVERURL).Replace("~~printerid~~", mfpConfig.Address);
                            // Encoded as ASCII, so any non-ASCII character in the page becomes
                            // '?'.
                            var indexHtmlStreamReader = new MemoryStream(System.Text.Encoding.ASCII.GetBytes(indexHtmlStr));

                            // Uploads the page under the app ID and the browser folder ID, which
                            // are the same app ID set earlier.
                            HttpResultInfo result = cm.UploadContent(appInfo.ID, appInfo.Browser.FolderID, "index.html", indexHtmlStreamReader);

                            // A failed first attempt is retried once with the content flag
                            // switched on.
                            if (!result.TotalStatus)
                            {
                                cm.InitDeviceContentsSetting(true, 20000);
                                // The first attempt has read the stream to its end, so it must be
                                // rewound or the retry would send an empty file.
                                indexHtmlStreamReader.Position = 0;
                                result = cm.UploadContent(appInfo.ID, appInfo.Browser.FolderID, "index.html", indexHtmlStreamReader);
                            }
                            if (!result.TotalStatus)
                            {
                                // The session is closed before throwing here, and the catch
                                // below then skips its logout.
                                m_Islogout = CloudOfficeInstallTool.KM.Common.MfpCommon.AdminLogout(mfpConfig.Address, appConfig);
                                adminLoggedIn = false;
                                throw new ApplicationException("WebDAV upload failure");
                            }

                            // The result for loading.gif is stored but not checked.
                            result = cm.UploadContent(appInfo.ID, appInfo.Browser.FolderID, Path.Combine(appPathVariable, "loading.gif"));
                        }
                        LogHelper.Info("上传web内容完毕");
                        #endregion

                        #region 退出登录
                        LogHelper.Info("退出登录开始");
                        // Normal end of the admin session. Every request from here on runs outside
                        // it, and the catch no longer tries to log out.
                        m_Islogout = CloudOfficeInstallTool.KM.Common.MfpCommon.AdminLogout(mfpConfig.Address, appConfig);
                        adminLoggedIn = false;
                        LogHelper.Info("退出登录完毕");
                        #endregion


                        #region 设置权限
                        // Set up the authentication prior to closing as a registered and enabled application
                        LogHelper.Info("设置权限开始");
                        // Enables the browser authentication mode with the public-user, default
                        // public logon and box-admin flags from the settings. This reverses the
                        // disabling done before the old apps were deleted.
                        AuthMode.SetAuthMode(mfpConfig, appConfig, true, m_AppSettings.RegistrationSetting.IsPublicUser,
                                        m_AppSettings.RegistrationSetting.IsPublicUserLoggedOnByDefault, m_AppSettings.RegistrationSetting.IsBoxAdmin, ApplicationType.AuthenticationBrowser);
                        LogHelper.Info("设置权限完毕");

                        // Sets the device's application button name. A false result from that
                        // method is ignored.
                        SetExternalApplicationsButtonName(mfpConfig, appConfig, "文印安全管理软件");
                        #endregion

                        #region//设置公共用户的功能限制
                        // The function limits are sent only when public users are enabled in the
                        // registration settings.
                        if (m_AppSettings.RegistrationSetting.IsPublicUser)
                        {
                            SetFunctionLimitationSettingRequest setFunctionLimitationSettingRequest = new SetFunctionLimitationSettingRequest();
                            // One settings flag controls manual address input for both normal
                            // sending and fax.
                            setFunctionLimitationSettingRequest.FunctionLimitationSetting.AllowAddressManualInput = m_AppSettings.RegistrationSetting.PublicUserFunctionLimitations.IsAddressManual;
                            setFunctionLimitationSettingRequest.FunctionLimitationSetting.AllowAddressManualInputFax = m_AppSettings.RegistrationSetting.PublicUserFunctionLimitations.IsAddressManual;
                            setFunctionLimitationSettingRequest.FunctionLimitationSetting.AllowBox = m_AppSettings.RegistrationSetting.PublicUserFunctionLimitations.IsBox;
                            setFunctionLimitationSettingRequest.FunctionLimitationSetting.AllowCopy = m_AppSettings.RegistrationSetting.PublicUserFunctionLimitations.IsCopy;
                            setFunctionLimitationSettingRequest.FunctionLimitationSetting.AllowFax = m_AppSettings.RegistrationSetting.PublicUserFunctionLimitations.IsFax;
                            setFunctionLimitationSettingRequest.FunctionLimitationSetting.AllowMobileReception = m_AppSettings.RegistrationSetting.PublicUserFunctionLimitations.IsMobileReception;
                            setFunctionLimitationSettingRequest.FunctionLimitationSetting.AllowPrint = m_AppSettings.RegistrationSetting.PublicUserFunctionLimitations.IsPrint;
                            // Public users may never print in colour and may always print in
                            // monochrome. General colour print and colour send follow the
                            // settings.
                            setFunctionLimitationSettingRequest.FunctionLimitationSetting.AllowPublicUserColorPrint = false;
                            setFunctionLimitationSettingRequest.FunctionLimitationSetting.AllowPrintSend = m_AppSettings.RegistrationSetting.PublicUserFunctionLimitations.IsPrintSend;
                            setFunctionLimitationSettingRequest.FunctionLimitationSetting.AllowScan = m_AppSettings.RegistrationSetting.PublicUserFunctionLimitations.IsScan;
                            setFunctionLimitationSettingRequest.FunctionLimitationSetting.AllowScanToUsb = m_AppSettings.RegistrationSetting.PublicUserFunctionLimitations.IsScanToUSB;
                            setFunctionLimitationSettingRequest.FunctionLimitationSetting.AllowWebBrowser = m_AppSettings.RegistrationSetting.PublicUserFunctionLimitations.IsWebBrowser;

                            setFunctionLimitationSettingRequest.FunctionLimitationSetting.AllowMonochromePrint = true;
                            setFunctionLimitationSettingRequest.FunctionLimitationSetting.AllowColorPrint = m_AppSettings.RegistrationSetting.PublicUserFunctionLimitations.IsCopyPrintColour;
                            setFunctionLimitationSettingRequest.FunctionLimitationSetting.AllowColorSend = m_AppSettings.RegistrationSetting.PublicUserFunctionLimitations.IsScanFaxColour;


                            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                                setFunctionLimitationSettingRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;

                            if (appConfig.SetupFunctionVersion != null)
                            {
                                setFunctionLimitationSettingRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                                setFunctionLimitationSettingRequest.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                                setFunctionLimitationSettingRequest.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
                            }
                            // The outcome is only logged.
                            m_IsResult = setFunctionLimitationSettingRequest.Send(mfpConfig.Address, mfpConfig.Password);

                            if (m_IsResult)
                            {
                                LogHelper.Info("设置公用用户的功能限制成功");
                            }
                            else
                            {
                                LogHelper.Info("设置公用用户的功能限制失败");
                            }
                        }
                        LogHelper.Info("设置公用用户的功能限制完毕");
                        #endregion //..Function limit setting

                        #region//设置缓存功能

                        LogHelper.Info("设置缓存功能开始");
                        // Runs only with the cache flag on and setup version exactly 4.2. Example:
                        // 4.10 has minor 10 and skips this block.
                        if (m_AppSettings.RegistrationSetting.IsCacheFunction && appConfig.SetupFunctionVersion.Major == 4 && appConfig.SetupFunctionVersion.Minor == 2)
                        {
                            SetCacheFunctionSettingRequest setCacheFunctionSettingRequest = new SetCacheFunctionSettingRequest();
                            setCacheFunctionSettingRequest.CacheFunctionSetting.Enable = true;
                            setCacheFunctionSettingRequest.CacheFunctionSetting.EnableConnectionRetryInterval = true;
                            // Fixed values: retry interval 3, validity check on with period 10,
                            // and overwriting of user information allowed.
                            setCacheFunctionSettingRequest.CacheFunctionSetting.ConnectionRetryIntervalTime = 3;
                            setCacheFunctionSettingRequest.CacheFunctionSetting.CacheInfoValidateSetting = true;
                            setCacheFunctionSettingRequest.CacheFunctionSetting.CacheInfoValidatePeriod = 10;
                            setCacheFunctionSettingRequest.CacheFunctionSetting.OverwriteUserInformation = true;

                            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                                setCacheFunctionSettingRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;

                            if (appConfig.SetupFunctionVersion != null)
                            {
                                setCacheFunctionSettingRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                                setCacheFunctionSettingRequest.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                                setCacheFunctionSettingRequest.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
                            }
                            m_IsResult = setCacheFunctionSettingRequest.Send(mfpConfig.Address, mfpConfig.Password);

                            if (m_IsResult)
                            {
                                LogHelper.Info("设置缓存功能成功");
                            }
                            else
                            {
                                LogHelper.Info("设置缓存功能失败");
                            }
                        }
                        LogHelper.Info("设置缓存功能结束");
                        #endregion

                        #region//服务器倒计时限制设置

                        LogHelper.Info("服务器倒计时限制设置开始");
                        // Same gate as the cache block: the cache flag plus setup version exactly
                        // 4.2.
                        if (m_AppSettings.RegistrationSetting.IsCacheFunction && appConfig.SetupFunctionVersion.Major == 4 && appConfig.SetupFunctionVersion.Minor == 2)
                        {
                            SetServerDownCounterLimitSettingRequest setServerDownCounterLimitSettingRequest = new SetServerDownCounterLimitSettingRequest();
                            setServerDownCounterLimitSettingRequest.ServerDownCounterLimitationSettingInfo.Enable = true;
                            setServerDownCounterLimitSettingRequest.ServerDownCounterLimitationSettingInfo.OverwriteUserInformation = true;

                            setServerDownCounterLimitSettingRequest.ServerDownCounterLimitationSettingInfo.Charge = new ChargeLimitInfo();
                            setServerDownCounterLimitSettingRequest.ServerDownCounterLimitationSettingInfo.Charge.Enabled = true;
                            // Charge and user-box limits are both enabled with the fixed value 50.
                            setServerDownCounterLimitSettingRequest.ServerDownCounterLimitationSettingInfo.Charge.Rental = 50;

                            setServerDownCounterLimitSettingRequest.ServerDownCounterLimitationSettingInfo.UserBox = new BoxLimitInfo();
                            setServerDownCounterLimitSettingRequest.ServerDownCounterLimitationSettingInfo.UserBox.Enabled = true;
                            setServerDownCounterLimitSettingRequest.ServerDownCounterLimitationSettingInfo.UserBox.Rental = 50;

                            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                                setServerDownCounterLimitSettingRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;

                            if (appConfig.SetupFunctionVersion != null)
                            {
                                setServerDownCounterLimitSettingRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                                setServerDownCounterLimitSettingRequest.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                                setServerDownCounterLimitSettingRequest.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
                            }
                            m_IsResult = setServerDownCounterLimitSettingRequest.Send(mfpConfig.Address, mfpConfig.Password);

                            if (m_IsResult)
                            {
                                // Both outcomes write ErrorMsg. Register logs success only when
                                // ErrorMsg is empty, so whenever this block runs Register logs a
                                // failure, though it still returns the method's result.
                                ErrorMsg = mfpConfig.Address + "   Set ServerDownCountLimit setting";
                            }
                            else
                            {
                                ErrorMsg = mfpConfig.Address + "   Failed to set ServerDownCountLimit setting";
                            }
                        }
                        LogHelper.Info("服务器倒计时限制设置结束");
                        #endregion //..Server Down Counter Limit Setting

                    } //..login
                    catch (Exception ex)
                    {
                        // Only a session still marked open is closed. A logout failure is
                        // swallowed so that the original error is the one reported.
                        if (adminLoggedIn)
                        {
                            try
                            {
                                CloudOfficeInstallTool.KM.Common.MfpCommon.AdminLogout(mfpConfig.Address, appConfig);
                            }
                            catch
                            { }
                        }
                        // Adds a communication prefix to the message. The outer catch adds
                        // another, so callers see both prefixes before the original text.
                        throw new ApplicationException("无法与MFP通信-检查设置" + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // The method never returns false: it either reaches the final return true or
                // throws with this prefix.
                throw new ApplicationException("注册应用程序发送异常" + ex.Message);
            }
            // Everything worked.
            return true;
        }

        #region Set Name of MFP

        /// <summary>
        /// Sends the given button name to the device. It returns Send's result, or false when Send
        /// throws.
        /// </summary>
        private static bool SetExternalApplicationsButtonName(Common.MFPConfig mfpConfig, Common.AppConfig appConfig, string name)
        {
            SetApplicationButtonNameRequest setApplicationButtonNameRequest = new SetApplicationButtonNameRequest();
            // The request is marked as Setup type but carries the app function version, unlike the
            // other setup requests here, which use the setup version.
            setApplicationButtonNameRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
            setApplicationButtonNameRequest.ClientProtocol.FunctionVersion.Major = appConfig.AppFunctionVersion.Major;
            setApplicationButtonNameRequest.ClientProtocol.FunctionVersion.Minor = appConfig.AppFunctionVersion.Minor;

            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                setApplicationButtonNameRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            setApplicationButtonNameRequest.ButtonName = name;

            try
            {
                // Exceptions are turned into false. The only caller here ignores the result, so a
                // failure is silent.
                return setApplicationButtonNameRequest.Send(mfpConfig.Address, mfpConfig.Password);
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region //如果先前未删除,删除任何现有的认证应用程序
        /// <summary>
        /// 如果先前未删除,删除任何现有的认证应用程序
        /// </summary>
        /// <param name="mfpConfig"></param>
        /// <param name="appConfig"></param>
        private void DeleteAnyAuthApps(CloudOfficeInstallTool.KM.Common.MFPConfig mfpConfig, CloudOfficeInstallTool.KM.Common.AppConfig appConfig)
        {
            string logErrorMessageVar = string.Empty;
            string errorInfo = string.Empty;
            try
            {
                ApplicationInfoCollection appList = new ApplicationInfoCollection();

                // Lists the device's applications and deletes each one whose type is
                // Authentication or AuthenticationBrowser, whatever its ID.
                appList = KM.Common.MfpCommon.GetApplicationList(mfpConfig.Address, appConfig);

                if (appList.Count >= 0)
                {
                    foreach (ApplicationInfo appInfo in appList)
                    {
                        // Apps of other types are left in place.
                        if (appInfo.FunctionVersion.ApplicationType == ApplicationType.Authentication
                            || appInfo.FunctionVersion.ApplicationType == ApplicationType.AuthenticationBrowser)
                        {
                            // A null result from DeleteApplication counts as a failure. Its
                            // message is added only to a local string that is not returned.
                            if (null == KM.Common.MfpCommon.DeleteApplication(mfpConfig.Address, mfpConfig.Password, appConfig, appInfo.No, out logErrorMessageVar))
                            {
                                if (logErrorMessageVar != string.Empty)
                                {
                                    errorInfo = errorInfo + "Failed to delete existing authentication application" + appConfig.Name + logErrorMessageVar.ToString();
                                }
                            }
                        }
                    }
                }
                else
                {
                    errorInfo = "Failed to get application list " + appConfig.Name;
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the loop and is stored in ErrorMsg instead of being
                // rethrown. Register later sees a non-empty ErrorMsg and logs a failure.
                ErrorMsg = mfpConfig.Address + "Exception caught: " + ex.Message;
            }
        }

        /// <summary>
        /// Maps an application function version to the matching setup function version.
        /// </summary>
        /// <param name="appFV"></param>
        /// <returns></returns>
        private string DetermineSetupFVFromAppFV(string appFV)
        {
            // Maps an app function version string to a setup version string by exact text match.
            // Example: "3.6" gives "3.7" and "3.7" gives "3.8", while "4.3" or "4.1.0" gets the
            // default "4.10".
            switch (appFV)
            {
                case "1.0":
                    return "2.0";
                case "1.1":
                    return "2.1";
                case "3.5":
                    return "3.5";
                case "3.6":
                    return "3.7";
                case "3.7":
                    return "3.8";
                case "4.0":
                    return "4.0";
                case "4.1":
                    return "4.1";
                case "4.2":
                    return "4.2";
                case "4.5":
                    return "4.5";
                case "4.7":
                    return "4.7";
                case "4.8":
                    return "4.8";
                case "4.9":
                    return "4.9";
                case "4.10":
                    return "4.10";
                case "4.11":
                    return "4.11";
                case "4.12":
                    return "4.12";
                case "4.13":
                    return "4.13";
                case "5.0":
                    return "5.0";
                case "5.1":
                    return "5.1";
                default:
                    return "4.10";
            }
        }
        #endregion

        /// <summary>
        /// Turns a "major.minor" string into the SDK's setup version enum by exact comparison. Any
        /// text not listed, including "4.3" or " 4.2" with a space, falls back to V4_10.
        /// </summary>
        private static SetupFunctionVersionType StringToSetupFV(string FunctionVersion)
        {
            // Comparison is ordinal and case-sensitive, so the string must match one of the listed
            // values exactly.
            if (FunctionVersion == "1.0")
            {
                return (SetupFunctionVersionType.V1_0);
            }
            else if (FunctionVersion == "1.1")
            {
                return (SetupFunctionVersionType.V1_1);
            }
            else if (FunctionVersion == "1.2")
            {
                return (SetupFunctionVersionType.V1_2);
            }
            else if (FunctionVersion == "1.3")
            {
                return (SetupFunctionVersionType.V1_3);
            }
            else if (FunctionVersion == "2.0")
            {
                return (SetupFunctionVersionType.V2_0);
            }
            else if (FunctionVersion == "2.1")
            {
                return (SetupFunctionVersionType.V2_1);
            }
            else if (FunctionVersion == "2.5")
            {
                return (SetupFunctionVersionType.V2_5);
            }
            else if (FunctionVersion == "3.5")
            {
                return (SetupFunctionVersionType.V3_5);
            }
            else if (FunctionVersion == "3.6")
            {
                return (SetupFunctionVersionType.V3_6);
            }
            else if (FunctionVersion == "3.7")
            {
                return (SetupFunctionVersionType.V3_7);
            }
            else if (FunctionVersion == "3.8")
            {
                return (SetupFunctionVersionType.V3_8);
            }
            else if (FunctionVersion == "4.0")
            {
                return (SetupFunctionVersionType.V4_0);
            }
            else if (FunctionVersion == "4.1")
            {
                return (SetupFunctionVersionType.V4_1);
            }
            else if (FunctionVersion == "4.2")
            {
                return (SetupFunctionVersionType.V4_2);
            }
            else if (FunctionVersion == "4.5")
            {
                return (SetupFunctionVersionType.V4_5);
            }
            else if (FunctionVersion == "4.6")
            {
                return (SetupFunctionVersionType.V4_6);
            }
            else if (FunctionVersion == "4.7")
            {
                return (SetupFunctionVersionType.V4_7);
            }
            else if (FunctionVersion == "4.8")
            {
                return (SetupFunctionVersionType.V4_8);
            }
            else if (FunctionVersion == "4.9")
            {
                return (SetupFunctionVersionType.V4_9);
            }
            else if (FunctionVersion == "4.10")
            {
                return (SetupFunctionVersionType.V4_10);
            }
            else if (FunctionVersion == "4.11")
            {
                return (SetupFunctionVersionType.V4_11);
            }
            else if (FunctionVersion == "4.12")
            {
                return (SetupFunctionVersionType.V4_12);
            }
            else if (FunctionVersion == "4.13")
            {
                return (SetupFunctionVersionType.V4_13);
            }
            else if (FunctionVersion == "5.0")
            {
                return (SetupFunctionVersionType.V5_0);
            }
            else if (FunctionVersion == "5.1")
            {
                return (SetupFunctionVersionType.V5_1);
            }
            else
            {
                // The fallback means an unsupported version is never reported as an error here. It
                // is checked as 4.10 by IsSupportedFunctionVersion instead.
                return (SetupFunctionVersionType.V4_10);
            }
        }

    }
}
