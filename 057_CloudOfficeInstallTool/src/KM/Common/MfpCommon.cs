/*
 * Wraps the setup SDK's device requests (list, read, install and delete applications, admin login
 * and logout, set or delete icons) so each is prepared the same way before it is sent to a device
 * address. Every request gets the SSL protocol type from SslHelper, a client certificate file when
 * appConfig gives a non-empty path, and, when appConfig.SetupFunctionVersion is set, its major and
 * minor numbers tagged with the machine tool network service type. Results are passed back as the
 * SDK returns them. Installs and deletes also turn a NACK error into text through an out
 * parameter, and GetAppNumber builds on GetApplicationList to find an application's number by
 * name.
 */
using System;
using CloudOfficeInstallTool.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using Newtonsoft.Json;

#nullable enable

namespace CloudOfficeInstallTool.KM.Common
{
    /// <summary>
    /// Common function for machine.
    /// </summary>
    public class MfpCommon
    {
        /// <summary>
        /// 获取指定IP地址MFP的应用列表
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="appConfig"></param>
        /// <returns></returns>
        public static ApplicationInfoCollection GetApplicationList(string ipAddress, AppConfig appConfig)
        {
            // Listing needs no admin password; only the address is sent.
            GetApplicationInfosRequest getApplicationInfosRequest = new GetApplicationInfosRequest();

            //Setting SSL and client certificates.
            getApplicationInfosRequest.ClientProtocol.SslProtocolType = SslHelper.AppReqSSLType;
            // An empty or null path leaves the request's certificate setting untouched.
            if (!String.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                getApplicationInfosRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            // Without a setup function version, no application type or version numbers are set
            // here; the same rule repeats in every method below.
            if (appConfig.SetupFunctionVersion != null)
            {
                getApplicationInfosRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.MachineToolNetworkService;
                getApplicationInfosRequest.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                getApplicationInfosRequest.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            // The SDK collection is returned as is; GetAppNumber walks it to match names.
            return getApplicationInfosRequest.Send(ipAddress);
        }

        /// <summary>
        /// 获取指定IP地址MFP的具体应用设备信息
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="appConfig"></param>
        /// <param name="appNo"></param>
        /// <returns></returns>
        public static ApplicationSettingInfo GetApplicationDetails(string ipAddress, AppConfig appConfig, int appNo)
        {
            GetApplicationRequest getApplicationRequest = new GetApplicationRequest();
            // The target is picked by both the configured application ID and the caller's slot
            // number.
            getApplicationRequest.ApplicationID = appConfig.ID;
            getApplicationRequest.ApplicationNo = appNo;

            //Setting SSL and client certificates.
            getApplicationRequest.ClientProtocol.SslProtocolType = SslHelper.AppReqSSLType;
            if (!String.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                getApplicationRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            if (appConfig.SetupFunctionVersion != null)
            {
                getApplicationRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.MachineToolNetworkService;
                getApplicationRequest.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                getApplicationRequest.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            // Retrieve MFP application info
            return getApplicationRequest.Send(ipAddress);
        }

        /// <summary>
        /// 指令删除指定IP地址MFP的某个应用
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="appConfig"></param>
        /// <param name="appNo"></param>
        /// <returns></returns>
        public static string DeleteApplication(string ipAddress, string adminPassword, AppConfig appConfig, int appNo, out string errorInfo)
        {
            DeleteApplicationRequest deleteApplicationRequest = new DeleteApplicationRequest();
            // errorInfo starts empty, so a caller sees an empty string when the delete succeeds.
            errorInfo = string.Empty; ;

            // Only the slot number names the app to delete; appConfig supplies just protocol
            // settings here.
            deleteApplicationRequest.ApplicationNo = appNo;

            //Setting SSL and client certificates.
            deleteApplicationRequest.ClientProtocol.SslProtocolType = SslHelper.AppReqSSLType;
            if (!String.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                deleteApplicationRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            if (appConfig.SetupFunctionVersion != null)
            {
                deleteApplicationRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.MachineToolNetworkService;
                deleteApplicationRequest.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                deleteApplicationRequest.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            // Delete the specified application from the MFP
            string result = deleteApplicationRequest.Send(ipAddress, adminPassword);

            // A null or empty result counts as failure; errorInfo then joins the NACK code and
            // description with a colon and space, e.g. code C and description D give "C: D".
            if (string.IsNullOrEmpty(result))
            {
                errorInfo = deleteApplicationRequest.NackError.ErrorCode + ": " + deleteApplicationRequest.NackError.Description;
            }
            return result;
        }

        /// <summary>
        /// 向MFP的指定应用编号位置添加应用
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="appConfig"></param>
        /// <param name="appNo"></param>
        /// <returns></returns>
        public static int SetApplication(string ipAddress, string adminPassword, AppConfig appConfig, ApplicationSettingInfo appSettingInfo, string solutionKeyPath, bool isAutoNumbering, out string errorInfo)
        {
            // The whole appConfig is serialized to JSON into the log, so each of its serialized
            // properties appears there.
            LogHelper.Info($"【安装程序】[SetApplication]：ipAddress: {ipAddress}, AppConfig: {JsonConvert.SerializeObject(appConfig)}");
            SetApplicationRequest setApplicationRequest = new SetApplicationRequest();
            errorInfo = string.Empty;
            // Send fills this with remaining-space text, but this overload never hands it back;
            // the overload below does.
            string remainingSpaceMsg = string.Empty;
            // The setting info is attached as given; nothing here checks or changes it.
            setApplicationRequest.Application = appSettingInfo;
            setApplicationRequest.AutoNumbering = isAutoNumbering;

            //Setting SSL and client certificates.
            setApplicationRequest.ClientProtocol.SslProtocolType = SslHelper.AppReqSSLType;
            if (!String.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                setApplicationRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            if (appConfig.SetupFunctionVersion != null)
            {
                setApplicationRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.MachineToolNetworkService;
                setApplicationRequest.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                setApplicationRequest.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            // 安装应用
            int index = setApplicationRequest.Send(ipAddress, adminPassword, solutionKeyPath, ref remainingSpaceMsg);

            // A returned index of 0 is read as failure; any other value is passed back as the
            // install result.
            if (index == 0)
            {
                // This overload labels the NACK code and description with Chinese "error code" and
                // "error description" prefixes, unlike the colon form used by the other overload.
                errorInfo = "错误代码:" + setApplicationRequest.NackError.ErrorCode + " 错误描述:" + setApplicationRequest.NackError.Description;
            }

            // 返回安装结果
            return index;
        }

        /// <summary>
        ///  返回 MFP的可用空间 新增重载 
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="appConfig"></param>
        /// <param name="appNo"></param>
        /// <returns></returns>
        public static int SetApplication(string ipAddress, string adminPassword, AppConfig appConfig, ApplicationSettingInfo appSettingInfo, string solutionKeyPath, bool isAutoNumbering, out string errorInfo, out string RemainingContentAreaSize)
        {
            // Same steps as the overload above, except the remaining-space text from Send reaches
            // the caller through RemainingContentAreaSize.
            LogHelper.Info($"【安装程序】[SetApplication]：ipAddress: {ipAddress}, AppConfig: {JsonConvert.SerializeObject(appConfig)}");
            SetApplicationRequest setApplicationRequest = new SetApplicationRequest();
            errorInfo = string.Empty;
            // Starts empty and then holds whatever Send writes into it, including after a failed
            // install.
            RemainingContentAreaSize = string.Empty;
            setApplicationRequest.Application = appSettingInfo;
            setApplicationRequest.AutoNumbering = isAutoNumbering;

            //Setting SSL and client certificates.
            setApplicationRequest.ClientProtocol.SslProtocolType = SslHelper.AppReqSSLType;
            if (!String.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                setApplicationRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            if (appConfig.SetupFunctionVersion != null)
            {
                setApplicationRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.MachineToolNetworkService;
                setApplicationRequest.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                setApplicationRequest.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            // 安装应用
            int index = setApplicationRequest.Send(ipAddress, adminPassword, solutionKeyPath, ref RemainingContentAreaSize);

            // As above, 0 means failure and any other index is returned unchanged.
            if (index == 0)
            {
                // Error text here is "code: description", the same form DeleteApplication uses.
                errorInfo = setApplicationRequest.NackError.ErrorCode + ": " + setApplicationRequest.NackError.Description;
            }

            // 返回安装结果
            return index;
        }

        /// <summary>
        /// Logs in admin with the specified application
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="adminPassword"></param>
        /// <param name="appConfig"></param>
        /// <returns></returns>
        public static bool AdminLogin(string ipAddress, string adminPassword, AppConfig appConfig)
        {
            // Login Admin to the specified application
            LoginAdminRequest loginRequest = new LoginAdminRequest();

            //Setting SSL and client certificates.
            loginRequest.ClientProtocol.SslProtocolType = SslHelper.AppReqSSLType;
            // Login sends the admin password and returns Send's bool directly; no NACK text is
            // collected, so callers learn only success or failure.
            if (!String.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                loginRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            if (appConfig.SetupFunctionVersion != null)
            {
                loginRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.MachineToolNetworkService;
                loginRequest.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                loginRequest.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            return loginRequest.Send(ipAddress, adminPassword);
        }

        /// <summary>
        /// Logs out admin with the specified ApplicationName
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="appConfig"></param>
        /// <returns></returns>
        public static bool AdminLogout(string ipAddress, AppConfig appConfig)
        {
            // Logout Admin from the specified application
            LogoutAdminRequest logoutRequest = new LogoutAdminRequest();

            // Logout sends only the address, with no password.
            if (appConfig.SetupFunctionVersion != null)
            {
                logoutRequest.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.MachineToolNetworkService;
                logoutRequest.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                logoutRequest.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            //Setting SSL and client certificates.
            logoutRequest.ClientProtocol.SslProtocolType = SslHelper.AppReqSSLType;
            if (!String.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                logoutRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            return logoutRequest.Send(ipAddress);
        }

        /// <summary>
        /// 设置MFP的某个应用的图标
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="appConfig"></param>
        /// <param name="request"></param>
        /// <param name="filePath"></param>
        public static bool SetIcon(string ipAddress,
                               string adminPassword,
                               AppConfig appConfig,
                               SetApplicationLogoIconRequest request,
                               string filePath)
        {
            // The caller builds the request, so whatever names the target app is set before this
            // call; this method adds only version, SSL and certificate settings, then sends the
            // icon file path.
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.MachineToolNetworkService;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            //Setting SSL and client certificates.
            request.ClientProtocol.SslProtocolType = SslHelper.AppReqSSLType;
            if (!String.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            return request.Send(ipAddress, adminPassword, filePath);
        }

        /// <summary>
        /// Set the icons of the application list of a MFP
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="adminPassword"></param>
        /// <param name="appConfig"></param>
        /// <param name="request"></param>
        /// <param name="filePath"></param>
        public static int SetIcon(string ipAddress,
                            string adminPassword,
                            AppConfig appConfig,
                            SetCommonIconRequest request,
                            string filePath)
        {
            // This overload for common icons returns the int from Send unchanged; the other three
            // SetIcon overloads return bool.
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.MachineToolNetworkService;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            //Setting SSL and client certificates.
            request.ClientProtocol.SslProtocolType = SslHelper.AppReqSSLType;
            if (!String.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            return request.Send(ipAddress, adminPassword, filePath);
        }

        /// <summary>
        /// Set the icons of the application list of a MFP
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="adminPassword"></param>
        /// <param name="appConfig"></param>
        /// <param name="request"></param>
        /// <param name="filePath"></param>
        public static bool SetIcon(string ipAddress,
                            string adminPassword,
                            AppConfig appConfig,
                            SetGroupIconRequest request,
                            string filePath)
        {
            // The overload is chosen at compile time by the request type; group icons follow the
            // same preparation as the others.
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.MachineToolNetworkService;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            //Setting SSL and client certificates.
            request.ClientProtocol.SslProtocolType = SslHelper.AppReqSSLType;
            if (!String.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            return request.Send(ipAddress, adminPassword, filePath);
        }

        /// <summary>
        /// Set the icons of the application list of a MFP
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="appConfig"></param>
        /// <param name="request"></param>
        /// <param name="filePath"></param>
        public static bool SetIcon(string ipAddress,
                            string adminPassword,
                            AppConfig appConfig,
                            SetApplicationListIconRequest request,
                            string filePath)
        {
            // Application list icons use the same preparation and return Send's bool as is.
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.MachineToolNetworkService;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            //Setting SSL and client certificates.
            request.ClientProtocol.SslProtocolType = SslHelper.AppReqSSLType;
            if (!String.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            return request.Send(ipAddress, adminPassword, filePath);
        }

        /// <summary>
        /// Delete the icons of the application list of a MFP
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="adminPassword"></param>
        /// <param name="appConfig"></param>
        /// <param name="request"></param>
        public static bool DeleteIcon(string ipAddress,
                                     string adminPassword,
                                     AppConfig appConfig,
                                     DeleteIconRequest request)
        {

            // No file path is sent; whatever identifies the icon comes from the request the caller
            // built.
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.MachineToolNetworkService;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            //Setting SSL and client certificates.
            request.ClientProtocol.SslProtocolType = SslHelper.AppReqSSLType;
            if (!String.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            return request.Send(ipAddress, adminPassword);
        }

        /// <summary>
        /// Get the application index from the application list.
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="appConfig"></param>
        /// <returns></returns>
        public static int GetAppNumber(string ipAddress, AppConfig appConfig)
        {
            // Any exception from listing is swallowed here, giving the same 0 result as when no
            // name matches.
            try
            {
                ApplicationInfoCollection appInfos = new ApplicationInfoCollection();
                appInfos = GetApplicationList(ipAddress, appConfig);
                if (appInfos.Count >= 0)
                {
                    foreach (ApplicationInfo appInfo in appInfos)
                    {
                        // String == compares exactly and case-sensitively; the first matching
                        // entry in list order wins and its No is returned.
                        if (appInfo.Name == appConfig.Name)
                        {
                            return appInfo.No;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            // 0 is returned both when nothing matches and when listing throws, so callers cannot
            // tell these apart.
            return 0;
        }
    }
}
