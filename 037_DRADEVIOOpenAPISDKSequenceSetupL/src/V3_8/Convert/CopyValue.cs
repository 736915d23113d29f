/*
 * Copies values by reflection between two parallel sets of classes, one under the
 * MessageSetup3_8Library Define root and one under the SequenceSetupLibrary Define root. CopyTo
 * walks a table of dotted property paths and reads each source value with GetTargetObject. AToB
 * then rebuilds that value as a new object of the counterpart type, and SetValue writes it into
 * the destination. AToB finds the counterpart type by passing the source type's full name through
 * ConvertFullName, creates it with InstanceObject, and recurses over same-named public properties.
 * The three public flags change ConvertFullName's results, so set them before calling CopyTo.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    #region CopyValue
    #region CopyValue
    /// <summary>
    /// values copy class each other
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// CustomSetting,Controllist copy flg
        /// </summary>
        public Boolean bOutFlg = false;
        /// <summary>
        /// CustomSetting,Control copy flg
        /// </summary>
        public Boolean bOutFlg2 = false;
        /// <summary>
        /// ApplicationSetting,Details copy flg
        /// </summary>
        public Boolean bOutFlg3 = false;
        /// <summary>
        /// header string saved 
        /// </summary>
        private string strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.";
        /// <summary>
        /// The two roots swapped by ConvertFullName. Every mapped name is one of these prefixes
        /// followed by a namespace segment, so a name under neither root comes back unchanged.
        /// </summary>
        private string strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";

        /// <summary>
        /// Character string conversion
        /// </summary>
        private string ConvertFullName(string s)
        {
            // judge CustomSetting_ControlList. overlapping category Name.
            if (bOutFlg == true)
            {
                // ConvertFullName turns a full type name into its counterpart's name in the other
                // library, in either direction. With bOutFlg set, these four names are compared by
                // exact equality and tie the shared Common.CustomSettingNS classes to
                // AppReqExtSetCustomControlNS. Without the flag,
                // AppReqExtSetCustomControlNS.ControlList falls to the AppReqExtSetCustomControl
                // pair below and becomes
                // SequenceSetupLibrary.Define.ReqSetCustomControlNS.ControlList. The SDK
                // Common.CustomSettingNS names then go to the Define.Common pair instead.
                if (s == (strMessageHeader + "AppReqExtSetCustomControlNS.ControlList"))
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == (strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting"))
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == (strSdkIFHeader + "Common.CustomSettingNS.ControlList"))
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                else if (s == (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"))
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }

            // bOutFlg2 does the same for AppResExtGetCustomControlNS. The bOutFlg block runs
            // first, so when both flags are set, an SDK Common.CustomSettingNS ControlList or
            // CustomSetting name maps to the AppReqExtSetCustomControlNS class and not to this
            // one. Without this flag, AppResExtGetCustomControlNS.ControlList becomes
            // SequenceSetupLibrary.Define.ResGetCustomControlNS.ControlList.
            if (bOutFlg2 == true)
            {
                // judge CustomSetting_Control. overlapping category Name.
                if (s == (strMessageHeader + "AppResExtGetCustomControlNS.ControlList"))
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == (strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting"))
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == (strSdkIFHeader + "Common.CustomSettingNS.ControlList"))
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                else if (s == (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"))
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }

            // bOutFlg3 sends the ApplicationDetails namespaces to ReqSetApplicationDetailsNS and
            // ResSetApplicationDetailsNS. With the flag set,
            // MessageSetup3_8Library.Define.AppReqExtSetApplicationDetailsNS.X becomes
            // SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.X. With the flag clear, the
            // same name reaches the later AppReqExtSetApplicationDetails pair and becomes
            // SequenceSetupLibrary.Define.ReqApplicationRegistrationNS.X.
            if (bOutFlg3 == true)
            {
                // judge setting_Details and setting_Applicationdetails. overlapping category Name.
                if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
                {
                    return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
                }
                else if (s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0)
                {
                    return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
                }
                else if (s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS") >= 0)
                {
                    return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResSetApplicationDetailsNS");
                }
                else if (s.IndexOf(strSdkIFHeader + "ResSetApplicationDetailsNS") >= 0)
                {
                    return s.Replace(strSdkIFHeader + "ResSetApplicationDetailsNS", strMessageHeader + "AppResExtSetApplicationDetailsNS");
                }
            }

            // CheckData
            if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData") >= 0)
            {
                // From here on, each pair is tested by substring, and the first match returns, so
                // the order of the checks decides the result. s must not be null, because IndexOf
                // throws NullReferenceException on it. Replace swaps only the namespace and keeps
                // the class part. For example,
                // "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon"
                // becomes
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.AppReqExtGetIcon".
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData") >= 0)
            {
                // This swaps the CheckData root the other way. The method returns on its first
                // match, so a name that also holds a Define namespace keeps that Define part as it
                // is.
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData");
            }

            // AppReqExtDeleteApplication
            if (s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS") >= 0)
            {
                // Every pair below has this shape. The MessageSetup3_8Library form is tested
                // before the SequenceSetupLibrary form, so one chain serves both directions and
                // the caller never states which way it converts.
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }

            // AppResExtDeleteApplication
            if (s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }

            // AppReqExtSetCustomApplicationsetting
            if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }

            // AppResExtSetCustomApplicationsetting
            if (s.IndexOf(strMessageHeader + "AppResExtSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomApplicationSettingNS", strSdkIFHeader + "ResSetCustomApplicationSettingNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomApplicationSettingNS", strMessageHeader + "AppResExtSetCustomApplicationSettingNS");
            }

            // AppResExtGetCustomApplicationsetting
            if (s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }

            // AppResExtGetDeviceInfo
            if (s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS") >= 0)
            {
                // On the SDK side this namespace has no Res or Get part. The reverse test
                // therefore looks for plain DeviceInfoNS under the SDK root.
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "DeviceInfoNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }

            // AppReqExtGetApplicationDetails
            if (s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }

            // AppResExtGetApplicationDetails
            if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }

            // AppResExtGetApplicationList
            if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }

            // AppResExtGetCustomControl
            if (s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }

            // AppReqExtGetCustomControl
            if (s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }

            // AppReqExtGetIcon
            if (s.IndexOf(strMessageHeader + "AppReqExtGetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }

            // AppResExtGetIcon
            if (s.IndexOf(strMessageHeader + "AppResExtGetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResGetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }

            /// AppResExtSetIcon
            if (s.IndexOf(strMessageHeader + "AppResExtSetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResSetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }

            /// AppReqExtSetIcon
            if (s.IndexOf(strMessageHeader + "AppReqExtSetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }

            // AppReqExtSetApplication
            if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS") >= 0)
            {
                // On the SDK side this namespace is ReqApplicationRegistrationNS rather than a Set
                // name. Only the namespace segment changes, and the class part after it is kept.
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }

            // AppResExtSetApplication
            if (s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }

            // AppReqExtSetApplicationDetails
            if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }

            // AppResExtSetApplicationDetails
            if (s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationDetailsNS");
            }

            // AppResExtSetCustomControl
            if (s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }

            // AppReqExtSetCustomControl
            if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }

            // AppReqExtGetLanguageData
            if (s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }

            // AppResExtGetLanguageData
            if (s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }

            // AppReqExtSetLanguageData
            if (s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }

            // AppReqExtDeleteLanguageData
            if (s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }

            // DeviceCommunicationSetting
            if (s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                // DeviceCommunicationSetting, CommonLibrarySetting and StatusInfo keep the same
                // namespace name in both libraries. Only the root prefix changes for them.
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }

            // CommonLibrarySetting
            if (s.IndexOf(strMessageHeader + "CommonLibrarySettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }

            // StatusInfo
            if (s.IndexOf(strMessageHeader + "StatusInfoNS") >= 0)
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "StatusInfoNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }

            // AppReqExtSetDeviceSetting
            if (s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }

            // AppReqExtSetAccountMapConfiguration
            if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }

            // AppReqExtSetAccountMap
            if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            }

            // AppReqExtReboot
            if (s.IndexOf(strMessageHeader + "AppReqExtRebootNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqRebootNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            }

            // AppReqExtGetDeviceSetting
            if (s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }

            // AppReqExtGetAccountMapConfiguration
            if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }

            // AppReqExtGetAccountMap
            if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            }

            // AppReqExtGetBrowserApplicationCertificate
            if (s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            }

            // AppReqExtSetBrowserApplicationCertificate
            if (s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            }

            // AppReqExtSetConfigFile
            if (s.IndexOf(strMessageHeader + "AppReqExtSetConfigFileNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetConfigFileNS", strSdkIFHeader + "ReqSetConfigFileNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetConfigFileNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetConfigFileNS", strMessageHeader + "AppReqExtSetConfigFileNS");
            }

            // AppResExtSetConfigFile
            if (s.IndexOf(strMessageHeader + "AppResExtSetConfigFileNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetConfigFileNS", strSdkIFHeader + "ResSetConfigFileNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResSetConfigFileNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetConfigFileNS", strMessageHeader + "AppResExtSetConfigFileNS");
            }

            // Define.Common
            if (s.IndexOf(strMessageHeader + "Common") >= 0)
            {
                // Any name still under Define.Common that no pair or flag above claimed is mapped
                // here. This includes Common.CustomSettingNS names when bOutFlg and bOutFlg2 are
                // clear. Pairs below this one are reached only by names outside Common.
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            else if (s.IndexOf(strSdkIFHeader + "Common") >= 0)
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }

            // AppReqExtSetRestrictionList
            if (s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            }

            // AppReqExtSetCertificate
            if (s.IndexOf(strMessageHeader + "AppReqExtSetCertificateNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCertificateNS", strSdkIFHeader + "ReqSetCertificateNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetCertificateNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetCertificateNS", strMessageHeader + "AppReqExtSetCertificateNS");
            }

            // AppReqExtSetRemoteSetup
            if (s.IndexOf(strMessageHeader + "AppReqExtSetRemoteSetupNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRemoteSetupNS", strSdkIFHeader + "ReqSetRemoteSetupNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetRemoteSetupNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetRemoteSetupNS", strMessageHeader + "AppReqExtSetRemoteSetupNS");
            }

            // No processing
            return s;
        }

        /// <summary>
        /// getvalues from class
        /// </summary>
        private object GetTargetObject(string target, Object obj)
        {
            // make array list
            ArrayList arr = new ArrayList();
            // target copy
            string s = target;
            // target copy list
            string[] s2 = s.Split('.');
            // object add to list  
            arr.Add(obj);
            // lenght loop
            for (int i = 1; i < s2.Length; i++)
            {
                // property values input to pi
                System.Reflection.PropertyInfo pi = arr[i - 1].GetType().GetProperty(s2[i]);
                // pi = null, null return
                if (pi == null)
                {
                    // The first path segment names the root class and is skipped, because the loop
                    // starts at index 1. Each later segment is read as a public property of the
                    // value before it. For path A.B.C on obj, arr ends as obj, obj.B, obj.B.C, and
                    // obj.B.C is returned; a path with no dot returns obj itself. A segment that
                    // is not a property of the current type ends the walk here with null.
                    return null;
                }
                // property values input to tmp
                Object tmp = pi.GetValue(arr[i - 1], null);
                // tmp = null, null return
                if (tmp == null)
                {
                    // A null value part way along or at the end also gives null. Callers therefore
                    // cannot tell a missing property from a null value.
                    return null;
                }
                // tmp add to list
                arr.Add(tmp);
            }
            // last object retrun
            return arr[arr.Count - 1];
        }

        /// <summary>
        /// instance object
        /// </summary>
        private object InstanceObject(string typeName)
        {
            // The name is converted first, so the object created is of the counterpart type, not
            // the source type. Names ConvertFullName does not know, such as System types, pass
            // through unchanged.
            string str = ConvertFullName(typeName);

            // This test uses the unconverted name. For a source string it returns an empty string,
            // which AToB then replaces with the source string itself.
            if (typeName == "System.String")
            {
                return "";
            }
            else if(typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_8Library") >= 0)
            {
                // A MessageSetup3_8Library source name has already been converted to a
                // SequenceSetupLibrary name here, so it is built by the unqualified Instance.
                Instance InstanceObj = new Instance();
                return InstanceObj.Create(str);
            }
            else
            {
                // Every other name, converted toward MessageSetup3_8Library, is built by that
                // library's Instance. A System name other than String also reaches this branch
                // unchanged.
                DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Instance InstanceObj = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Instance();
                // If Create returns null, AToB returns false, so the destination property is left
                // as it was.
                return InstanceObj.Create(str);
            }

        }

        /// <summary>
        /// separate object 
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            // Splits a value into an object array. Null gives null. A value whose type name starts
            // with System. is cast straight to object[], which needs an array of a reference type
            // such as string[]; a string or an int[] throws InvalidCastException there. Any other
            // value goes to the Separate method of an Instance chosen by namespace, following the
            // same rule as InstanceObject.
            if (obj == null)
            {
                return null;
            }

            // the class of the pretreatment in obj  is array estimation
            if (obj.GetType().FullName.Length > 7 && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // cast to object[] because Write an array in obj
                return ((object[])obj);
            }

            // The length test above keeps Substring from throwing on type names shorter than seven
            // characters. The choice here uses the runtime type's full name.
            if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_8Library") >= 0)
            {
                Instance InstanceObj = new Instance();
                return InstanceObj.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Instance InstanceObj = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Instance();
                return InstanceObj.Separate(obj);
            }
        }

        /// <summary>
        /// sets the given value to the named property of a destination object
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // make arraylist
            ArrayList arr = new ArrayList();
            // add object to list
            arr.Add(obj);
            // PropertyInfo
            System.Reflection.PropertyInfo pi = null;
            // loop by arrylist lenght
            for (int i = 1; i < str.Length; i++)
            {
                // object -->PropertyInfo
                pi = arr[i - 1].GetType().GetProperty(str[i]);
                // Walks str like GetTargetObject, skipping the class name in str[0]. A segment
                // that is not a property stops the walk with false. Nothing has been written by
                // then, because only the last step writes.
                if (null == pi)
                {
                    return false;
                }
                // On the last segment the property is written instead of read. At step i the list
                // holds i items, so arr[arr.Count - 1] is arr[i - 1], the owner of that property.
                // For Foo.B.C, obj.B is read first and then obj.B.C is set to Value.
                if (i + 1 == str.Length)
                {
                    pi.SetValue(arr[arr.Count - 1], Value, null);
                }
                else
                {
                    // input object to p2
                    object p2 = pi.GetValue(arr[i - 1], null);
                    // p2 add to list
                    arr.Add(p2);
                }
            }
            // A path with one segment skips the loop and returns true without writing anything. An
            // intermediate value is added to the list even when null, so every object along the
            // path except the last must already exist; otherwise the next GetType call throws
            // NullReferenceException.
            return true;
        }
        /// <summary>
        /// Copy to
        /// </summary>
        /// <param name="bTo">conversion direction</param>
        /// <param name="table">parameters</param>
        /// <param name="input">source object</param>
        /// <param name="output">destination object</param>
        public void CopyTo(Boolean bTo, String[,] table, object input, object output)
        {
            // source object
            if (input == null)
            {
                // Both objects are later asked for their type and properties, so a null is
                // rejected here before any row is processed.
                throw new ArgumentNullException("input");
            }
            // Destinationobject
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            // Each table row holds one path pair. Column iA is the source path read from input,
            // and column iB is the destination path written on output.
            int iA = 0;//output
            int iB = 0;//input
            // With bTo true, column 1 is read and column 0 is written; with bTo false it is the
            // other way round. For a row "Foo.X", "Bar.Y" with bTo true, input must be a Bar and
            // output a Foo, and Bar.Y is copied into Foo.X.
            if (bTo)
            {
                iA = 1;//input
            }
            else
            {
                iB = 1;//output
            }

            // Length on a two-dimensional array counts every cell, so with two columns Length / 2
            // is the row count. A table of 3 rows has Length 6, and the loop runs for i = 0, 1 and
            // 2.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // GetTargetObject
                object objct_A = GetTargetObject(table[i, iA], input);

                // The source value above is read for every row before the type checks, but it is
                // used only when both checks below pass.
                object objct_B = null;

                // A row applies only when its first path segment equals the simple class name,
                // without namespace, of output and also of input. This lets one table list paths
                // for several class pairs, and each call picks out its own rows.
                if (output.GetType().Name == table[i, iB].Split('.')[0])
                {
                    if (input.GetType().Name == table[i, iA].Split('.')[0])
                    {
                        // The value read here is only a starting point, because AToB replaces it
                        // with a fresh object built from the source value. A false result (null
                        // source, array source or failed creation) leaves the destination property
                        // as it was.
                        objct_B = GetTargetObject(table[i, iB], output);
                        if (AToB(objct_A, ref objct_B))
                        {
                            // The bool returned by SetValue is not checked, so a destination path
                            // naming a missing property is passed over without notice.
                            SetValue(output, table[i, iB].Split('.'), objct_B);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// compare property the same of object A with B and copy
        /// </summary>
        public Boolean AToB(object objA, ref object objB)
        {
            // CheckData
            if (objA != null)
            {
                // AToB deep-copies objA into a new object of the counterpart type and hands it
                // back through objB. True means objB holds a value the caller should store. Array
                // values are not copied, so the destination keeps what it had.
                if (objA.GetType().IsArray)
                {
                    return false;
                }

                // Whatever objB held on entry is dropped here, and the copy starts from the
                // instance InstanceObject creates for the converted name of objA's type. For
                // example, a class under MessageSetup3_8Library.Define.AppResExtGetDeviceInfoNS is
                // rebuilt as the same class name under SequenceSetupLibrary.Define.DeviceInfoNS.
                if ((objB = this.InstanceObject(objA.GetType().FullName)) == null)
                {
                    return false;
                }

                if (objA.GetType() == null ||
                    objB.GetType() == null)
                {
                    return false;
                }

                // Confirm setting value
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // For types whose full name starts with System., such as strings and numbers,
                    // objB becomes objA itself rather than a copy. A System reference type such as
                    // a list is therefore shared between source and destination. This branch is
                    // reached only when InstanceObject returned a non-null object for that name.
                    if (objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        objB = objA;
                        return true;
                    }

                    // AtoB loop
                    foreach (System.Reflection.PropertyInfo p in objA.GetType().GetProperties())
                    {
                        // whethe property exist same of objB,A
                        System.Reflection.PropertyInfo p2 = objB.GetType().GetProperty(p.Name);
                        // Properties are matched by name only. A source property with no
                        // same-named property on objB is skipped.
                        if (p2 == null)
                        {
                            continue;
                        }
                        // get values to p2.GetValue, refer to objB.
                        object v = p2.GetValue(objB, null);
                        // objB v copy to objA v. 
                        if (AToB(p.GetValue(objA, null), ref v))
                        {
                            // value set
                            p2.SetValue(objB, v, null);
                        }
                    }
                }
                // Each nested property goes through the recursive AToB call and is set on objB
                // only when that call returns true, so null or array properties keep the defaults
                // of the new objB. When the simple type names differ, no property is copied, yet
                // the fresh objB is still returned with true, so the destination receives an
                // object with default values.
                return true;
            }
            // A null source returns false, which tells CopyTo and the recursive step to leave the
            // destination untouched.
            return false;
        }
    }
    #endregion
    #endregion

}
