/*
 * Builds one authentication-setting change request for a device from the caller's flags and app
 * configuration, and sends it with the device address and admin password from mfpConfig. The
 * request carries the SSL type shared through SslHelper, plus a client certificate when appConfig
 * gives a non-empty path. A send that still fails is turned into an ApplicationException.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;

#nullable enable

namespace CloudOfficeInstallTool.KM.Common
{
    /// <summary>
    /// Has only a static method and keeps no state between calls.
    /// </summary>
    public class AuthMode
    {
        /// <summary>
        /// Setting the Authentication and Certification function of a MFP
        /// </summary>
        /// <param name="mfpConfig">MFP configuration information</param>
        /// <param name="appConfig">App configuration information</param>
        /// <param name="isAuthSetting">Use Authentication</param>
        /// <param name="isPublicSetting">Use Public setting</param>
        /// <param name="isPublicDefault">Public Mode can be set as the default login mode.</param>
        /// <param name="isBoxAdmin">Box Admin can be set as the default login mode.</param>
        public static void SetAuthMode(MFPConfig mfpConfig, AppConfig appConfig, bool isAuthSetting,
                                      bool isPublicSetting, bool isPublicDefault, bool isBoxAdmin, ApplicationType applicationType)
        {
            bool result;
            ChangeAuthenticationSettingRequest changeAuthenticationSettingRequest = new ChangeAuthenticationSettingRequest();
            // Unlike the setup requests in MfpCommon, the version comes from AppFunctionVersion
            // and the application type from the caller.
            changeAuthenticationSettingRequest.ClientProtocol.FunctionVersion.ApplicationType = applicationType;
            changeAuthenticationSettingRequest.ClientProtocol.FunctionVersion.Major = appConfig.AppFunctionVersion.Major;
            changeAuthenticationSettingRequest.ClientProtocol.FunctionVersion.Minor = appConfig.AppFunctionVersion.Minor;
            changeAuthenticationSettingRequest.RelayAuthentication = isAuthSetting;
            changeAuthenticationSettingRequest.ClientProtocol.SslProtocolType = SslHelper.AppReqSSLType;
            if (!String.IsNullOrEmpty(appConfig.ClientCertificatePath))
            {
                changeAuthenticationSettingRequest.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
            }

            // The box-admin and public-user flags are assigned only when relay authentication is
            // on; with it off, this method leaves them as the new request holds them.
            if (isAuthSetting)
            {
                changeAuthenticationSettingRequest.AllowBoxAdmin = isBoxAdmin;
                changeAuthenticationSettingRequest.AllowPublicUser = isPublicSetting;
                // Changing the public-user setting is always allowed once authentication is on,
                // whatever the other flags say.
                changeAuthenticationSettingRequest.AllowChangePublicUserSetting = true;
                changeAuthenticationSettingRequest.LoginPublicUserAfterLogout = isPublicDefault;
            }
            result = changeAuthenticationSettingRequest.Send(mfpConfig.Address, mfpConfig.Password);
            // A failed send with authentication off gets exactly one more attempt, reassigning the
            // same application type before resending; a failure with authentication on is not
            // retried.
            if (!result && !isAuthSetting)
            {
                changeAuthenticationSettingRequest.ClientProtocol.FunctionVersion.ApplicationType = applicationType;
                result = changeAuthenticationSettingRequest.Send(mfpConfig.Address, mfpConfig.Password);
            }
            if (!result)
            {
                // The placeholder text is replaced by the NACK description only when the request
                // reports a NACK error.
                string errorMessage = "Unknown Error";
                if (changeAuthenticationSettingRequest.HasNackError)
                {
                    errorMessage = changeAuthenticationSettingRequest.NackError.Description;
                }
                throw new ApplicationException("Authentication Change failed: " + errorMessage);
            }
        }
    }
}
