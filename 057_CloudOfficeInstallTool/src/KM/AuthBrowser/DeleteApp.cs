/*
 * Removes a named application from a device in two stages. First it asks AuthMode.SetAuthMode to
 * switch authentication off, ignoring any exception. Then it fetches the device's application list
 * through MfpCommon, and for each entry whose Name equals appConfig.Name it calls
 * MfpCommon.DeleteApplication with that entry's number. The method returns true only after a
 * successful delete, and every message it sets begins with the device address.
 */
using CloudOfficeInstallTool.KM.Common;
using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests;
using System.Security.Cryptography.X509Certificates;
using CloudOfficeInstallTool.KM.AuthBrowser;

namespace CloudOfficeInstallTool.KM.AuthBrowser
{
    public class DeleteApp
    {
        public static bool DeleteAuth(MFPConfig mfpConfig, AppConfig appConfig, out string ErrorMsg)
        {
            ErrorMsg = string.Empty;
            try
            {
                // Exceptions here are swallowed, so the delete below runs whether or not
                // authentication was actually disabled.
                AuthMode.SetAuthMode(mfpConfig, appConfig, false, false, false, false, ApplicationType.Application);
                ErrorMsg = mfpConfig.Address + "Disabled Authentication";
            } catch { }
            try
            {
                string authVersion = appConfig.SetupFunctionVersion.Major.ToString() + "." + appConfig.SetupFunctionVersion.Minor.ToString();
                ApplicationInfoCollection appsCollection = new ApplicationInfoCollection();
                appsCollection = MfpCommon.GetApplicationList(mfpConfig.Address, appConfig);
                if (appsCollection.Count >= 0)
                {
                    bool isFindApplication = false;
                    foreach (ApplicationInfo appInfo in appsCollection)
                    {
                        if (appInfo.Name == appConfig.Name)
                        {
                            isFindApplication = true;
                            // DeleteApplication reports through ErrorMsg. Success needs both a
                            // non-null result and an empty message.
                            var ret = MfpCommon.DeleteApplication(mfpConfig.Address, mfpConfig.Password, appConfig, appInfo.No, out ErrorMsg);
                            if (ret != null && String.IsNullOrEmpty(ErrorMsg))
                            {
                                ErrorMsg = mfpConfig.Address + "  Deleted " + appConfig.Name;
                                return true;
                            }
                            else
                            {
                                // After a failure the loop continues, so a later entry with the
                                // same name can still be deleted and return true.
                                ErrorMsg = mfpConfig.Address + "Failed to delete " + appConfig.Name + ErrorMsg.ToString();
                            }
                        }
                    }
                    if (!isFindApplication)
                    {
                        // Reached only when no entry matched the name; if a delete was attempted
                        // and failed, its failure message is kept instead.
                        ErrorMsg = mfpConfig.Address + appConfig.Name + " wasn't installed";
                    }
                }
                else
                {
                    ErrorMsg = mfpConfig.Address + "   Failed to get application list " + appConfig.Name;
                }
            }
            catch (Exception ex)
            {
                // Any exception from reading the version, listing or deleting ends here, and the
                // method returns false.
                ErrorMsg = mfpConfig.Address + "Exception caught: " + ex.Message;
            }
            return false;
        }
    }
}
