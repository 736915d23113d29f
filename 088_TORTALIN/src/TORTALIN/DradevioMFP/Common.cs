/*
 * Wraps the device SDK's setup requests in static helpers that list, look up, register, delete and
 * decorate an application on a device reached by IP address. Each helper follows the same pattern:
 * it builds or receives a request object, copies the optional client certificate path and setup
 * function version from AppConfig onto its ClientProtocol, then calls Send with the address and,
 * for changing operations, the admin password. Lookups chain from GetApplicationList to
 * GetAppNumber or AppIsRegistered, which match by name, and on to GetAppDetails, which fetches by
 * ID and number through GetApplicationDetails. Failure shows up differently per helper: false, 0,
 * null, an empty string, or an errorInfo text built from the request's NackError.
 */
using CSR.Logs;
using KON = DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using KONA = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using KONS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;

namespace TORTALIN.DradevioMFP
{
    /// <summary>
    /// All members are static and no state is shared between calls, so each helper depends only on
    /// its arguments.
    /// </summary>
    public class Common
    {

        /// <summary>
        ///     检查APP是否被注册
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="appConfig"></param>
        /// <returns></returns>
        public static bool AppIsRegistered(string ipAddress, AppConfig appConfig)
        {
            // Any exception from the list request or the loop is swallowed, so an unreachable
            // device gives the same result as an absent app: false.
            try
            {
                var list = new KONS.ApplicationInfoCollection();
                list = GetApplicationList(ipAddress, appConfig);
                // A collection count is never negative, so the loop runs over whatever the device
                // returned, and an empty list falls through to false.
                if (list.Count >= 0)
                {
                    foreach (KONS.ApplicationInfo item in list)
                    {
                        // This is an exact, case-sensitive string comparison against the
                        // configured name, and the first match ends the search.
                        if (item.Name == appConfig.Name)
                        {
                            return true;
                        }
                    }
                }
            }
            catch
            {
            }

            return false;
        }


        /// <summary>
        ///     获取GetApplicationList
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="appConfig"></param>
        /// <returns></returns>
        public static KONS.ApplicationInfoCollection GetApplicationList(string ipAddress, AppConfig appConfig)
        {
            // Unlike AppIsRegistered and GetAppNumber, this helper does not catch exceptions from
            // Send, so they reach the caller.
            var request = new KONS.GetApplicationInfosRequest();

            // A null or empty path leaves the request's certificate setting as the request object
            // holds it, and every helper below uses the same guard.
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            // With no setup function version configured, none of the three FunctionVersion fields
            // is touched; with one, the type is set to SetupApp and Major and Minor are copied.
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = KON.ApplicationType.SetupApp;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }
            // The request is sent without the admin password, so the list query needs only the
            // address.
            return request.Send(ipAddress);
        }

        /// <summary>
        ///     获取应用程序详情
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="appConfig"></param>
        /// <param name="appNo"></param>
        /// <returns></returns>
        public static KON.ApplicationSettingInfo GetApplicationDetails(string ipAddress, AppConfig appConfig, int appNo)
        {
            var request = new KONS.GetApplicationRequest();
            // The target is identified by both the configured application ID and the device-side
            // number, such as the one GetAppNumber finds.
            request.ApplicationID = appConfig.ID;
            request.ApplicationNo = appNo;
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = KON.ApplicationType.SetupApp;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }
            return request.Send(ipAddress);
        }


        /// <summary>
        ///     开启作业日志设置
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="adminPassword"></param>
        /// <param name="appConfig"></param>
        /// <returns></returns>
        public static bool SetJobLogSetting(string ipAddress, string adminPassword, AppConfig appConfig)
        {
            // Builds a job-log setting that turns logging on and asks for account, audit and
            // complete log information in one complete-setting operation.
            var request = new KONS.SetJobLogSettingRequest();
            request.JobLogSetting.Enable = true;
            request.JobLogSetting.FullSettingOperation = KONS.FullSettingOperation.Complete;
            request.JobLogSetting.ObtainAccountLogInfo = true;
            request.JobLogSetting.ObtainAuditLogInfo = true;
            request.JobLogSetting.ObtainCompleteLogInfo = true;
            // Only Major and Minor are copied here, and ApplicationType is left as the request
            // object holds it; AdminLogin does the same.
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            // The boolean from Send is returned unchanged, and no error text is gathered.
            return request.Send(ipAddress, adminPassword);
        }


        /// <summary>
        ///     删除应用程序
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="adminPassword"></param>
        /// <param name="appConfig"></param>
        /// <param name="appNo"></param>
        /// <param name="errorInfo"></param>
        /// <returns></returns>
        public static string DeleteApplication(string ipAddress, string adminPassword, AppConfig appConfig, int appNo, out string errorInfo)
        {
            var request = new KONS.DeleteApplicationRequest();
            // errorInfo stays empty unless the send yields an empty result, so callers can test it
            // for emptiness.
            errorInfo = string.Empty;
            request.ApplicationNo = appNo;
            // The numbered debug markers trace progress, and marker 1 is written only when a setup
            // function version is configured.
            LogUtils.Debug(" DeleteApplication  0 ", true);
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            if (appConfig.SetupFunctionVersion != null)
            {
                LogUtils.Debug(" DeleteApplication  1 ", true);
                request.ClientProtocol.FunctionVersion.ApplicationType = KON.ApplicationType.SetupApp;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }
            var result = request.Send(ipAddress, adminPassword);
            // A null or empty reply is the failure signal, and the NackError on the same request
            // object is then read to explain it; for example, code E1 with description Busy gives
            // "E1: Busy".
            if (string.IsNullOrEmpty(result))
            {
                errorInfo = request.NackError.ErrorCode+ ": " + request.NackError.Description;
            }
            // On success the reply string itself is returned and errorInfo stays empty.
            return result;
        }

        /// <summary>
        ///     设置注册应用程序
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="adminPassword"></param>
        /// <param name="appConfig"></param>
        /// <param name="appSettingInfo"></param>
        /// <param name="solutionKeyPath"></param>
        /// <param name="isAutoNumbering"></param>
        /// <param name="errorInfo"></param>
        /// <returns></returns>
        public static int SetApplication(string ipAddress, string adminPassword, AppConfig appConfig, KON.ApplicationSettingInfo appSettingInfo, string solutionKeyPath, bool isAutoNumbering, out string errorInfo)
        {
            LogHelper.WriteInfo ("设置应用程序开始。");
            // The caller supplies a fully built ApplicationSettingInfo, such as one read back
            // through GetAppDetails, and it is placed on the request as given.
            var request = new KONS.SetApplicationRequest();
            errorInfo = string.Empty;
            request.Application = appSettingInfo;
            request.AutoNumbering = isAutoNumbering;
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = KON.ApplicationType.SetupApp;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }
            // The solution key path travels with the password in Send, and the returned integer is
            // kept as the application number.
            var appNo = request.Send(ipAddress, adminPassword, solutionKeyPath);
            LogHelper.WriteInfo("设置应用程序结束。");
            // Zero is the failure value, matching GetAppNumber's use of 0 for no app; any non-zero
            // number is returned as success with an empty errorInfo.
            if (appNo == 0)
            {
                // This error text carries a literal prefix before "code: description", unlike
                // DeleteApplication's bare format, so code that reads both must allow for it.
                errorInfo = "（errinfo）" + request.NackError.ErrorCode + ": " + request.NackError.Description;
            }

            return appNo;
        }

        /// <summary>
        ///     打开远程用户认证，以便可以操作设备
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="adminPassword"></param>
        /// <param name="appConfig"></param>
        /// <returns></returns>
        public static bool AdminLogin(string ipAddress, string adminPassword, AppConfig appConfig)
        {
            // Logs in with the admin password. No helper here calls AdminLogin or AdminLogout, so
            // a caller that logs in must log out itself.
            var request = new KONS.LoginAdminRequest();
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }
            return request.Send(ipAddress, adminPassword);
        }

        /// <summary>
        ///     打开远程身份验证，必须操作此功能以释放设备上的远程操作
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="appConfig"></param>
        /// <returns></returns>
        public static bool AdminLogout(string ipAddress, AppConfig appConfig)
        {
            // Logout sends only the address, with no password, and unlike login it sets
            // ApplicationType to SetupApp when a version is configured.
            var request = new KONS.LogoutAdminRequest();

            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = KON.ApplicationType.SetupApp;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            return request.Send(ipAddress);
        }

        /// <summary>
        ///     设置图标 -LOGO
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="adminPassword"></param>
        /// <param name="appConfig"></param>
        /// <param name="request"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static bool SetIcon(string ipAddress, string adminPassword, AppConfig appConfig, KONS.SetApplicationLogoIconRequest request, string filePath)
        {
            // The caller builds the logo request, and this overload only sets protocol fields on
            // that same instance before sending, so the caller's object is changed.
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = KON.ApplicationType.SetupApp;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            // The image file path goes to Send together with the password.
            var bo = request.Send(ipAddress, adminPassword, filePath);

            return bo;
        }


        /// <summary>
        ///     设置图标 -CommonIcon
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="adminPassword"></param>
        /// <param name="appConfig"></param>
        /// <param name="request"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static int SetIcon(string ipAddress, string adminPassword, AppConfig appConfig, KONS.SetCommonIconRequest request, string filePath)
        {

            // Setup matches the other SetIcon overloads, but the common-icon request reports an
            // int rather than a bool, which is passed straight through.
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = KON.ApplicationType.SetupApp;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            return request.Send(ipAddress, adminPassword, filePath);
        }


        /// <summary>
        ///     设置图标 -GroupListIcon
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="adminPassword"></param>
        /// <param name="appConfig"></param>
        /// <param name="request"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static bool SetIcon(string ipAddress, string adminPassword, AppConfig appConfig, KONS.SetGroupIconRequest request, string filePath)
        {

            // The compiler picks the overload from the request's type, and group icon requests get
            // the same version and certificate fields.
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = KON.ApplicationType.SetupApp;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            return request.Send(ipAddress, adminPassword, filePath);
        }


        /// <summary>
        ///     设置图标 -ApplicationListIcon
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="adminPassword"></param>
        /// <param name="appConfig"></param>
        /// <param name="request"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static bool SetIcon(string ipAddress, string adminPassword, AppConfig appConfig, KONS.SetApplicationListIconRequest request, string filePath)
        {

            // The application-list icon overload sets the same fields and returns the boolean from
            // Send.
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = KON.ApplicationType.SetupApp;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            return request.Send(ipAddress, adminPassword, filePath);
        }

        /// <summary>
        ///     删除图标
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="adminPassword"></param>
        /// <param name="appConfig"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        public static bool DeleteIcon(string ipAddress, string adminPassword, AppConfig appConfig, KONS.DeleteIconRequest request)
        {
            // Which icon is removed depends on how the caller filled the request; only protocol
            // fields are added here.
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = KON.ApplicationType.SetupApp;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            var bo = request.Send(ipAddress, adminPassword);

            return bo;
        }

        /// <summary>
        ///     获取设备上APP的编号，如果不等于0则可以
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="appConfig"></param>
        /// <returns></returns>
        public static int GetAppNumber(string ipAddress, AppConfig appConfig)
        {
            // Runs the same search as AppIsRegistered but returns the matched number, and a
            // swallowed exception gives 0.
            try
            {
                var list = new KONS.ApplicationInfoCollection();
                list = GetApplicationList(ipAddress, appConfig);
                if (list.Count >= 0)
                {
                    foreach (KONS.ApplicationInfo item in list)
                    {
                        if (item.Name == appConfig.Name)
                        {
                            // If the name appears more than once, the first entry's number wins;
                            // for example, entries (Scan, 3) and (Scan, 7) with the configured
                            // name Scan return 3.
                            return item.No;
                        }
                    }
                }
            }
            catch
            {
            }

            // 0 means both "not found" and "query failed", so callers cannot tell the two apart.
            return 0;
        }

        /// <summary>
        ///     给定IP地址获取设备上APP上的详细信息
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="appConfig"></param>
        /// <returns></returns>
        public static KON.ApplicationSettingInfo GetAppDetails(string ipAddress, AppConfig appConfig)
        {
            // Makes two device round trips: the list query resolves the number, then the detail
            // query fetches the settings.
            var appNo = GetAppNumber(ipAddress, appConfig);
            // GetAppNumber never lets an exception out, but GetApplicationDetails below can.
            if (appNo == 0)
            {
                return null;
            }
            var details = GetApplicationDetails(ipAddress, appConfig, appNo);
            // If the detail request returns null, both branches give null, so the result is either
            // the details or null.
            if (details != null)
            {
                return details;
            }

            return null;
        }
    }
}
