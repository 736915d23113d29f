/*
 * Asks a device to reload its browser screen at a given URL for the authentication application.
 * ChangeMFPToNewPage first queries the device and copies its highest setup function version into
 * an AppConfig. It then uses GetAppNumber, which calls GetApplicationList, to find the number the
 * device gave the application with that name. Finally it builds a ReloadBrowserScreenRequest from
 * that number, the version returned by RegistToMFP.getFunVersion and the absolute page URL, sends
 * it, and writes the result to the console.
 */
using CloudOfficeInstallTool.Common;
using CloudOfficeInstallTool.KM.Common;
using CloudOfficeInstallTool.KM.Dto;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using System;
using System.Collections.Generic;

namespace CloudOfficeInstallTool.KM.AuthBrowser
{
    public class AuthenticationBrowserService
    {
        AccMap m_AccMap = new AccMap();

        /// <summary>
        /// Returns the No of the first listed application whose Name equals appConfig.Name by
        /// exact, case-sensitive comparison. The result is 0 both when no name matches and when the
        /// list request throws, because the exception is swallowed here.
        /// </summary>
        private int GetAppNumber(string ipAddress, AppConfig appConfig)
        {
            try
            {
                ApplicationInfoCollection appsCollection = new ApplicationInfoCollection();
                appsCollection = this.GetApplicationList(ipAddress, appConfig);
                if (appsCollection.Count >= 0)
                {
                    foreach (ApplicationInfo appInfo in appsCollection)
                    {
                        if (appInfo.Name == appConfig.Name)
                        {
                            // Get the application's No
                            return appInfo.No;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// Sends a GetApplicationInfosRequest to the device and returns its reply. The client
        /// certificate is set only when a path is given. The function version is set only when
        /// SetupFunctionVersion is non-null, and then it is marked as an application with
        /// authentication and takes that version's Major and Minor.
        /// </summary>
        private ApplicationInfoCollection GetApplicationList(string ipAddress, AppConfig appConfig)
        {
            GetApplicationInfosRequest request = new GetApplicationInfosRequest();

            if (!String.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            if (appConfig.SetupFunctionVersion != null)
            {
                request.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.ApplicationWithAuth;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
            }

            ApplicationInfoCollection infoCollection = request.Send(ipAddress);
            return infoCollection;
        }

        private Dictionary<string, PanelDialogItemsResponse> m_DialogData = new Dictionary<string, PanelDialogItemsResponse>();

        public void ChangeMFPToNewPage(string ipAddress, string page)
        {
            MFPConfig mfpConfig = new MFPConfig();
            mfpConfig.Address = ipAddress;
            mfpConfig.QueryMFP();
            AppConfig appConfig = new AppConfig()
            {
                Name = AppConntext.Name,
                ID = AppConntext.AuthId
            };
            // The device's highest setup version is placed on the AppConfig before the lookup,
            // because GetApplicationList reads SetupFunctionVersion to build its request.
            appConfig.SetupFunctionVersion.List.Add(mfpConfig.FunctionVersion.Setup.Highest);
            appConfig.SetupFunctionVersion.Highest = mfpConfig.FunctionVersion.Setup.Highest;
            // appno is 0 when the application was not found or the lookup failed, and the reload
            // request below is still sent with that value.
            int appno = GetAppNumber(ipAddress, appConfig);
            FunVersionDto m_VersionResult = RegistToMFP.getFunVersion(ipAddress);
            ReloadBrowserScreenRequest request = new ReloadBrowserScreenRequest();
            request.ApplicationID = AppConntext.AuthId;
            request.ApplicationNo = appno;

            // The reload is sent as a plain Application type, with the version from
            // RegistToMFP.getFunVersion rather than the setup version used for the lookup.
            request.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Application;
            request.ClientProtocol.FunctionVersion.Major = m_VersionResult.Major;
            request.ClientProtocol.FunctionVersion.Minor = m_VersionResult.Minor;
            // The page must be an absolute URI; a relative or malformed string makes the Uri
            // constructor throw, and this method does not catch it.
            request.Url = new Uri(page, UriKind.Absolute);
            bool result = request.Send(ipAddress);
            Console.WriteLine("send result" + result);

        }

    }
}
