/*
 * Removes every installed application named "MarketPlace Saver" from a device. Config queries the
 * device through MFPConfig and builds an AppConfig from the highest pull-print and setup function
 * versions. It then lists installed applications with GetApplicationList and calls
 * DeleteApplication for each name match. It returns true whatever the delete outcomes are, because
 * each call's result and errorInfo are overwritten by the next.
 */
using CloudOfficeInstallTool.KM.Dto;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using System.Collections.Generic;

namespace CloudOfficeInstallTool.KM.DeviceConfig
{
    public class ScreenSaverConfig : IDeviceConfig
    {
        public bool Config(string ip, string passwrod,DeviceConfigInfoDto deviceConfigInfo)
        {
            CloudOfficeInstallTool.KM.Common.MFPConfig mfpConfig = new CloudOfficeInstallTool.KM.Common.MFPConfig()
            {
                Address = ip,
                Password = passwrod
            };
            // Called before FunctionVersion is read below, since the AppConfig is built from the
            // versions it reports.
            mfpConfig.QueryMFP();
   

            //2、application config build
            CloudOfficeInstallTool.KM.Common.AppConfig appConfig = new KM.Common.AppConfig();
            // Each version list gets a single entry, the device's highest version, and the same
            // value is set as Highest.
            appConfig.AppFunctionVersion.List.Add(mfpConfig.FunctionVersion.PullPrint.Highest);
            appConfig.AppFunctionVersion.Highest = mfpConfig.FunctionVersion.PullPrint.Highest;
            appConfig.SetupFunctionVersion.List.Add(mfpConfig.FunctionVersion.Setup.Highest);
            appConfig.SetupFunctionVersion.Highest = mfpConfig.FunctionVersion.Setup.Highest;

            var applicationInfos = new ApplicationInfoCollection();
            string errorInfo = string.Empty;
            //获取screensaver
            applicationInfos = GetApplicationList(ip, appConfig);
            if (applicationInfos.Count >= 0)
            {
                foreach (ApplicationInfo item in applicationInfos)
                {
                    // An exact, case-sensitive match; if several applications have this name, each
                    // one is deleted in turn.
                    if (item.Name== "MarketPlace Saver") {
                        // Deletion goes by the application number, not by name.
                        DeleteApplication(ip, passwrod, appConfig, item.No, out errorInfo);
                    }
                }
            }
            return true;
        }

     

        /// <summary>
        /// 删除App
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="adminPassword"></param>
        /// <param name="appConfig"></param>
        /// <param name="appNo"></param>
        /// <param name="errorInfo"></param>
        /// <returns></returns>
        public string DeleteApplication(string ipAddress, string adminPassword, Common.AppConfig appConfig, int appNo, out string errorInfo)
        {
            //1. 删除接口传参
            var request = new DeleteApplicationRequest();
            // An empty result marks failure, so it starts empty until Send returns.
            string result = string.Empty;
            errorInfo = string.Empty;
            request.ApplicationNo = appNo;

            // The SSL protocol type comes from the shared SslHelper setting, the same one
            // GetApplicationList uses.
            request.ClientProtocol.SslProtocolType = CloudOfficeInstallTool.KM.Common.SslHelper.AppReqSSLType;
            // A client certificate is attached only when a path is set.
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            // The setup function version is copied only when it is not null; otherwise the request
            // keeps its own default version.
            if (appConfig.SetupFunctionVersion !=null)
            {
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }
           

            //2. 向打印机传送删除请求
            result = request.Send(ipAddress, adminPassword);

            //3. 当删除失败时,获取错误内容
            if (string.IsNullOrEmpty(result))
            {
                // A null or empty reply is treated as a rejection, and errorInfo becomes "code:
                // description" from the request's NackError.
                errorInfo = request.NackError.ErrorCode + ": " + request.NackError.Description;
            }

            // The raw reply is returned, so callers check it for empty to detect failure.
            return result;
        }

        /// <summary>
        /// 获取信息
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="appConfig"></param>
        /// <returns></returns>
        public ApplicationInfoCollection GetApplicationList(string ipAddress, CloudOfficeInstallTool.KM.Common.AppConfig appConfig)
        {
            //1. 获取实例化传参
            var request = new GetApplicationInfosRequest();

            // Sets up the same SSL, certificate and version options as DeleteApplication, but Send
            // here takes no admin password.
            request.ClientProtocol.SslProtocolType = CloudOfficeInstallTool.KM.Common.SslHelper.AppReqSSLType;
            if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }
            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            //3. 向打印机传送请求
            return request.Send(ipAddress);
        }
    }
}
