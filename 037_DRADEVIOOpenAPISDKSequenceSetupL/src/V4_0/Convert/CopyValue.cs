/*
 * Copies values between objects of the message-setup 4.0 library and their counterparts in the
 * sequence-setup library, using reflection. CopyTo walks a two-column table of dotted property
 * paths and finds each source value with GetTargetObject. AToB then builds a counterpart instance
 * and fills it property by property, and SetValue stores it at the destination path. AToB recurses
 * through nested properties and gets each new destination object from InstanceObject.
 * InstanceObject maps the source type's full name to the other library's name with ConvertFullName
 * and asks that library's Instance factory to create it. The three public flags steer
 * ConvertFullName for a few types, so they must be set before CopyTo and apply to every type
 * converted during that call.
 */
using System;
using System.Collections;
using System.Reflection;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /** @if SYM 
      * @~Japanese
      * @brief       メッセージセットアップ4.0クラス←→SDKシーケンスセットアップインタフェースクラス変換ライブラリ
      * @~Japanese
      * @else
      * @brief       Message Setup 4.0 class - SDK sequence setup interface class conversion library
      * @~Japanese
      * @endif
      */
    class CopyValue
    {
        /// <summary>
        /// Namespace prefix of the message-setup 4.0 definitions. It ends in a dot so a
        /// sub-namespace name can be appended directly, and ConvertFullName builds every
        /// message-side pattern from it.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// Matching prefix for the sequence-setup definitions; each rule in ConvertFullName swaps a
        /// name under one of these two prefixes for the corresponding name under the other.
        /// </summary>
        private string strSdkIFHeader;
        /// <summary>
        /// When true, ConvertFullName maps the ControlList and CustomSetting types under
        /// AppReqExtSetCustomControlNS to and from Common.CustomSettingNS, instead of letting the
        /// general rule send them to ReqSetCustomControlNS.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// Same redirection as bOutFlg, but for AppResExtGetCustomControlNS. If both flags are
        /// true, the bOutFlg block is checked first and wins for names coming from the
        /// sequence-setup side.
        /// </summary>
        public bool bOutFlg2;
        /// <summary>
        /// When true, SetApplicationDetails request and response namespaces map to
        /// ReqSetApplicationDetailsNS and ResSetApplicationDetailsNS. When false, a message-side
        /// name falls to the later rules that map it to the ApplicationRegistration namespaces.
        /// </summary>
        public bool bOutFlg3;
        public CopyValue()
        {
            // All three flags start off; a caller that needs a redirection sets the public fields
            // after construction and before CopyTo.
            bOutFlg = false;
            bOutFlg2 = false;
            bOutFlg3 = false;
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
        }
        /** @if SYM 
          * @~Japanese
          * @brief       指定された文字列を変換する関数
          * @param[in]   s         指定された文字列
          * @~Japanese
          * @else
          * @brief       Function to convert specified string
          * @param[in]   s         specified string
          * @~Japanese
          * @endif
          */
        private string ConvertFullName(string s)
        {
            // The flag blocks come before the general rules because the first matching rule
            // returns and no later one is tried. These blocks use exact equality, so only these
            // full type names are redirected. For example, with bOutFlg true, strMessageHeader +
            // "AppReqExtSetCustomControlNS.ControlList" becomes
            // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList".
            // With the flag false, the general rules turn it into strSdkIFHeader +
            // "ReqSetCustomControlNS.ControlList".
            if (bOutFlg)
            {
                if (s == (strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")) return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                if (s == (strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")) return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                // Reverse direction of the two lines above. A Common.CustomSettingNS name has
                // several possible message-side homes, so the name returned depends on which flag
                // is set.
                if (s == (strSdkIFHeader + "Common.CustomSettingNS.ControlList")) return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                if (s == (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")) return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
            }
            if (bOutFlg2)
            {
                if (s == (strMessageHeader + "AppResExtGetCustomControlNS.ControlList")) return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                if (s == (strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")) return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                if (s == (strSdkIFHeader + "Common.CustomSettingNS.ControlList")) return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                if (s == (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")) return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
            }
            // These rules and all later ones use IndexOf and Replace, so any name containing the
            // namespace is rewritten and the rest of the name is kept. For example, with bOutFlg3
            // true, strMessageHeader + "AppReqExtSetApplicationDetailsNS.X" becomes strSdkIFHeader
            // + "ReqSetApplicationDetailsNS.X". With it false, the same name becomes
            // strSdkIFHeader + "ReqApplicationRegistrationNS.X" further down.
            if (bOutFlg3)
            {
                if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
                if (s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0) return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
                if (s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS") >= 0) return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResSetApplicationDetailsNS");
                if (s.IndexOf(strSdkIFHeader + "ResSetApplicationDetailsNS") >= 0) return s.Replace(strSdkIFHeader + "ResSetApplicationDetailsNS", strMessageHeader + "AppResExtSetApplicationDetailsNS");
            }
            // CheckData maps between the two library namespaces directly rather than under the
            // Define prefixes. Each pair of rules from here on handles one namespace in both
            // directions: the first turns a message-side name into the sequence-setup name, and
            // the second does the reverse.
            if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData") >= 0) return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.CheckData");
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_0Library.CheckData") >= 0) return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_0Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData");
            // Worked example: strMessageHeader + "AppReqExtDeleteApplicationNS.X" contains the
            // pattern, so Replace yields
            // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS.X" and the
            // method returns at once.
            if (s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            if (s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS") >= 0) return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            if (s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS") >= 0) return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            if (s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS") >= 0) return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            if (s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS") >= 0) return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            if (s.IndexOf(strMessageHeader + "AppResExtSetCustomApplicationSettingNS") >= 0) return s.Replace(strMessageHeader + "AppResExtSetCustomApplicationSettingNS", strSdkIFHeader + "ResSetCustomApplicationSettingNS");
            if (s.IndexOf(strSdkIFHeader + "ResSetCustomApplicationSettingNS") >= 0) return s.Replace(strSdkIFHeader + "ResSetCustomApplicationSettingNS", strMessageHeader + "AppResExtSetCustomApplicationSettingNS");
            if (s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS") >= 0) return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            if (s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS") >= 0) return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            if (s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS") >= 0) return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            if (s.IndexOf(strSdkIFHeader + "DeviceInfoNS") >= 0) return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            if (s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS") >= 0) return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS") >= 0) return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            if (s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS") >= 0) return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS") >= 0) return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            if (s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS") >= 0) return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            if (s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS") >= 0) return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            if (s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS") >= 0) return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            if (s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS") >= 0) return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtGetIconNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            if (s.IndexOf(strSdkIFHeader + "ReqGetIconNS") >= 0) return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            if (s.IndexOf(strMessageHeader + "AppResExtGetIconNS") >= 0) return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            if (s.IndexOf(strSdkIFHeader + "ResGetIconNS") >= 0) return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            if (s.IndexOf(strMessageHeader + "AppResExtSetIconNS") >= 0) return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            if (s.IndexOf(strSdkIFHeader + "ResSetIconNS") >= 0) return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtSetIconNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            if (s.IndexOf(strSdkIFHeader + "ReqSetIconNS") >= 0) return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            // With bOutFlg3 false, a message-side SetApplicationDetails name is not caught by the
            // flag block. It reaches the AppReqExtSetApplicationDetailsNS and
            // AppResExtSetApplicationDetailsNS rules below, which also target the
            // ApplicationRegistration namespaces.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            if (s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0) return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            if (s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS") >= 0) return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            if (s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS") >= 0) return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            if (s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0) return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            if (s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS") >= 0) return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            if (s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS") >= 0) return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationDetailsNS");
            if (s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS") >= 0) return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            if (s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS") >= 0) return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            if (s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS") >= 0) return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            if (s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS") >= 0) return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            if (s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS") >= 0) return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            if (s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS") >= 0) return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            if (s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS") >= 0) return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            if (s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS") >= 0) return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            if (s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS") >= 0) return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            if (s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS") >= 0) return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            if (s.IndexOf(strMessageHeader + "CommonLibrarySettingNS") >= 0) return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            if (s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS") >= 0) return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            if (s.IndexOf(strMessageHeader + "StatusInfoNS") >= 0) return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            if (s.IndexOf(strSdkIFHeader + "StatusInfoNS") >= 0) return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            if (s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS") >= 0) return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS") >= 0) return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS") >= 0) return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtRebootNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            if (s.IndexOf(strSdkIFHeader + "ReqRebootNS") >= 0) return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            if (s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS") >= 0) return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS") >= 0) return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS") >= 0) return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            if (s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS") >= 0) return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            if (s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS") >= 0) return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtSetConfigFileNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtSetConfigFileNS", strSdkIFHeader + "ReqSetConfigFileNS");
            if (s.IndexOf(strSdkIFHeader + "ReqSetConfigFileNS") >= 0) return s.Replace(strSdkIFHeader + "ReqSetConfigFileNS", strMessageHeader + "AppReqExtSetConfigFileNS");
            if (s.IndexOf(strMessageHeader + "AppResExtSetConfigFileNS") >= 0) return s.Replace(strMessageHeader + "AppResExtSetConfigFileNS", strSdkIFHeader + "ResSetConfigFileNS");
            if (s.IndexOf(strSdkIFHeader + "ResSetConfigFileNS") >= 0) return s.Replace(strSdkIFHeader + "ResSetConfigFileNS", strMessageHeader + "AppResExtSetConfigFileNS");
            // Rewrites the Common namespace and every name that starts with it, such as
            // Common.CustomSettingNS types not caught by the flag blocks. CommonLibrarySettingNS
            // also contains this text but is handled earlier, with the same result.
            if (s.IndexOf(strMessageHeader + "Common") >= 0) return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            if (s.IndexOf(strSdkIFHeader + "Common") >= 0) return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            if (s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            if (s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS") >= 0) return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtSetCertificateNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtSetCertificateNS", strSdkIFHeader + "ReqSetCertificateNS");
            if (s.IndexOf(strSdkIFHeader + "ReqSetCertificateNS") >= 0) return s.Replace(strSdkIFHeader + "ReqSetCertificateNS", strMessageHeader + "AppReqExtSetCertificateNS");
            if (s.IndexOf(strMessageHeader + "AppReqExtSetRemoteSetupNS") >= 0) return s.Replace(strMessageHeader + "AppReqExtSetRemoteSetupNS", strSdkIFHeader + "ReqSetRemoteSetupNS");
            if (s.IndexOf(strSdkIFHeader + "ReqSetRemoteSetupNS") >= 0) return s.Replace(strSdkIFHeader + "ReqSetRemoteSetupNS", strMessageHeader + "AppReqExtSetRemoteSetupNS");
            // Names that match no rule, including System types, come back unchanged.
            return s;
        }

        /// <summary>
        /// Resolves a dotted path against obj. The first segment is skipped, since CopyTo compares
        /// it with the root type name, and each later segment is read as a public property of the
        /// previous value. For example, "Root.A.B" returns obj.A.B. It returns null as soon as a
        /// property is missing or a value on the way is null, and returns obj itself for a
        /// one-segment path.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            // The list keeps every intermediate value, so objs[i - 1] is always the value reached
            // after i - 1 steps.
            ArrayList objs = new ArrayList();
            string[] targets = target.Split('.');
            objs.Add(obj);
            for (int i = 1; i < targets.Length; ++i)
            {
                // Lookup is by exact, case-sensitive name on the runtime type of the current
                // value, not on the declared property type.
                PropertyInfo propInfo = objs[i - 1].GetType().GetProperty(targets[i]);
                if (propInfo == null) return null;
                object valueObj = propInfo.GetValue(objs[i - 1], null);
                if(valueObj == null) return null;
                objs.Add(valueObj);
            }
            return objs[objs.Count - 1];
        }
        /** @if SYM 
          * @~Japanese
          * @brief       指定された文字列名のインスタンスを生成する関数
          * @param[in]   typeName  - 指定された文字列名
          * @~Japanese
          * @else
          * @brief       Function to create the instance of the specified string
          * @param[in]   typeName  - the specified string
          * @~Japanese
          * @endif
          */
        private object InstanceObject(string typeName)
        {
            // A string needs no factory, so an empty string is returned. AToB then sees the
            // matching short name String and takes the source string itself.
            if (typeName == "System.String") return "";
            // The source namespace decides the direction. A message-side name is converted to its
            // sequence-setup counterpart and created by this library's Convert.Instance factory.
            // Any other name is converted toward the message side and created by the
            // MessageSetup4_0Library factory. ConvertFullName runs first, so the flags choose
            // which counterpart type is built.
            if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_0Library") >= 0)
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.Instance instObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.Instance();
                return instObj.Create(ConvertFullName(typeName));
            }
            else
            {
                // System types other than String also arrive here with their name unchanged; AToB
                // checks whatever Create returns and gives up on null.
                DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Instance instObj = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Instance();
                return instObj.Create(ConvertFullName(typeName));
            }
        }
        /** @if SYM 
          * @~Japanese
          * @brief       指定された値を分離する関数
          * @param[in]   obj   - 分離する指定された値
          * @~Japanese
          * @else
          * @brief       Function to separate the specified value
          * @param[in]   obj   - the specified value to separate
          * @~Japanese
          * @endif
          */
        private object[] SeparateObject(object obj)
        {
            // Null input gives null. A value whose type is in the System namespace is cast
            // straight to object[], so it must be an object array or the cast throws
            // InvalidCastException. Other values go to the Separate method of a factory chosen by
            // namespace, the same way as in InstanceObject.
            if (obj == null) return null;
            // The length check keeps Substring(0, 7) from throwing on a full name shorter than
            // seven characters.
            if (obj.GetType().FullName.Length > 7)
            {
                if (obj.GetType().FullName.Substring(0, 7) == "System.") return (object[])obj;
            }
            if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_0Library") >= 0)
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.Instance instObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.Instance();
                return instObj.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Instance instObj = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Instance();
                return instObj.Separate(obj);
            }
        }
        /** @if SYM 
          * @~Japanese
          * @brief       指定された文字列にAとBをコピーする関数
          * @param[in]   bTo       - AからBかBからAのコピーフラグ
          * @param[in]   table     - 指定された文字列
          * @param[in]   input     - インスタンス
          * @param[in]   output    - インスタンス
          * @~Japanese
          * @else
          * @brief       Function to copy A and B in the specified string
          * @param[in]   bTo       - A to B or B to A flag
          * @param[in]   table     - the specified string
          * @param[in]   input     - instance
          * @param[in]   output    - instance
          * @~Japanese
          * @endif
          */
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null) throw new ArgumentNullException("input");
            if (output == null) throw new ArgumentNullException("output");
            // index1 is the table column holding source paths and index2 the column holding
            // destination paths. bTo true reads from column 1 and writes through column 0, and
            // false swaps them, so one table serves both copy directions.
            int index1 = 0;
            int index2 = 0;
            if (bTo) index1 = 1;
            else index2 = 1;
            // Length of a rectangular array counts every element, so with two columns Length / 2
            // is the row count; a 3x2 table has Length 6 and gives three rows.
            for (int i = 0; i < table.Length / 2; ++i)
            {
                // Null when the path cannot be resolved; AToB then returns false and this row
                // writes nothing.
                object aObj = GetTargetObject(table[i,index1], input);
                object bObj = null;
                // The first segment of each path names a root type by its short name. A row
                // applies only when the output and input types match their columns, so one table
                // can list rows for several root types and each call uses only its own. For
                // example, with bTo true, a row with column 0 "X.Id" and column 1 "Y.Id" copies Id
                // from an input of type Y into an output of type X.
                if (output.GetType().Name == table[i,index2].Split('.')[0])
                {
                    if (input.GetType().Name == table[i,index1].Split('.')[0])
                    {
                        bObj = GetTargetObject(table[i,index2], output);
                        // AToB replaces bObj with a newly built counterpart of aObj, so the value
                        // just read from output is not kept. SetValue then stores the new object
                        // along the destination path.
                        if (AToB(aObj, ref bObj))
                        {
                            // A one-segment destination path leaves output untouched, because
                            // SetValue only writes from the second segment on.
                            SetValue(output, table[i,index2].Split('.'), bObj);
                        }
                    }
                }
            }
        }
        /** @if SYM 
          * @~Japanese
          * @brief       指定のオブジェクト値を割り当てる関数
          * @param[in]   objA      - コピー元のオブジェクト
          * @param[in]   objB      - コピー先のオブジェクト
          * @~Japanese
          * @else
          * @brief       Function to assign the specified object value
          * @param[in]   objA      - source object
          * @param[in]   objB      - destination object
          * @~Japanese
          * @endif
          */
        public bool AToB(object objA, ref object objB)
        {
            // Returns true when objB holds a value the caller should store and false when objB
            // should be ignored. A null objA returns false without touching objB.
            bool bResult = false;
            if (objA != null)
            {
                // Arrays are not copied; the method returns false, so the caller leaves its
                // destination property as it was.
                if (objA.GetType().IsArray)
                {
                    //Array は今回使用しない為、下記以降を実装してない。
                    return bResult;
                }
                // A new counterpart is built at every level, nested properties included, so
                // destination objects never keep their earlier content. The type name is mapped
                // with ConvertFullName under the current flags.
                objB = InstanceObject(objA.GetType().FullName);
                // When no instance can be created, false is returned and the caller skips the
                // write; objB is null at this point.
                if(objB == null) return bResult;
                if ((objA.GetType() == null) || (objB.GetType() == null)) return bResult;
                // Types are compared by short name only, since the counterpart lives in another
                // namespace. If the names differ, nothing is copied, yet the method still returns
                // true with the fresh instance as objB.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    if (objA.GetType().FullName.Length > 7)
                    {
                        // For System types the source value itself becomes the result. For
                        // example, a source string "abc" first creates "" through InstanceObject,
                        // both short names are String, and objB becomes "abc".
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            bResult = true;// 値の割り当て終了。下記以降実行無し。
                            return bResult;
                        }
                    }
                    // Each public property of the source is copied recursively. The destination's
                    // current value is fetched, AToB builds its replacement, and only on success
                    // is it written back. A null or array source value therefore leaves the
                    // destination property at whatever the new instance holds.
                    foreach (PropertyInfo infoA in objA.GetType().GetProperties())
                    {
                        PropertyInfo infoB = objB.GetType().GetProperty(infoA.Name);
                        // If the destination type lacks a property with the same name, that
                        // property is skipped and later properties are still copied. GetProperties returns
                        // properties in no guaranteed order.
                        if (infoB == null)
                        {
                            bResult = true;
                            continue;
                        }
                        object obj = infoB.GetValue(objB, null);
                        if (AToB(infoA.GetValue(objA, null), ref obj))
                        {
                            infoB.SetValue(objB, obj, null);
                        }
                    }
                }
                // Any non-null, non-array source with a creatable counterpart ends here with true,
                // whether or not the short type names matched.
                bResult = true;
            }
            return bResult;
        }
        /** @if SYM 
          * @~Japanese
          * @brief       指定のオブジェクト値を割り当てる関数
          * @param[in]   obj       - 指定のオブジェクト
          * @param[in]   str       - 指定のオブジェクト値
          * @param[in]   Value     - 指定のオブジェクトの指定のオブジェクト値
          * @~Japanese
          * @else
          * @brief       Function to assign the specified object value
          * @param[in]   obj       - the specified object
          * @param[in]   str       - the specified object value
          * @param[in]   Value     - the specified object value of the specified object
          * @~Japanese
          * @endif
          */
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks the same dotted path as GetTargetObject, skipping the root segment, and
            // assigns Value to the property named by the last segment. For example, {"Root", "A",
            // "B"} reads obj.A and then sets obj.A.B to Value.
            ArrayList objs = new ArrayList();
            objs.Add(obj);
            PropertyInfo pInfo = null;
            // For a one-segment path the loop does not run, and true is returned without assigning
            // anything.
            for (int i = 1; i < str.Length; ++i)
            {
                pInfo = objs[i - 1].GetType().GetProperty(str[i]);
                // A missing property stops the walk with false; since the only assignment happens
                // at the last segment, nothing has been written by then.
                if (pInfo == null) return false;
                if (i + 1 == str.Length)
                {
                    // The write goes into the object reached through output's own properties, so
                    // for reference-type intermediates output is changed in place.
                    pInfo.SetValue(objs[objs.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate values must be non-null; a null here makes the next GetType
                    // call throw NullReferenceException.
                    objs.Add(pInfo.GetValue(objs[i - 1], null));
                }
            }
            return true;
        }
    }
}
