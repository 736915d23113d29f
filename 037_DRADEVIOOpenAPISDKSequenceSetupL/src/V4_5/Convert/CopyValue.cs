/*
 * Copies values between pairs of classes that live in two parallel namespace families. Each type
 * is mapped to its counterpart by rewriting its full type name. CopyTo walks a two-column table of
 * dotted property paths: it reads each source member by reflection, deep-copies it through AToB,
 * and writes the result to the target path with SetValue. AToB creates the counterpart object
 * through InstanceObject, which renames the type with ConvertFullName and hands the new name to
 * one of two Instance factories. It then recurses over the public properties that share a name.
 * Three public flags change how ConvertFullName maps a few shared classes, so set them on the
 * instance before copying.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using System.Collections;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// An instance holds only the three flags and the two header strings. One instance can serve
    /// many CopyTo calls, as long as the flag settings suit every class pair copied through it.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Only ConvertFullName reads this flag, and nothing in this class resets it. A value set
        /// by a caller therefore stays in force for every later conversion on this instance.
        /// </summary>
        public Boolean bOutFlg;
        /// <summary>
        /// Plays the same role as bOutFlg for the response-side
        /// AppResExtGetCustomControlNS.ControlList and CustomSetting classes. Without it, those
        /// names fall to the GetCustomControl rule and become ResGetCustomControlNS names.
        /// </summary>
        public Boolean bOutFlg2;
        /// <summary>
        /// Turns on the SetApplicationDetails rules at the top of ConvertFullName. When false,
        /// SetApplicationDetails names go on to the later block, which maps them to the
        /// ApplicationRegistrationNS classes.
        /// </summary>
        public Boolean bOutFlg3;

        /// <summary>
        /// Both headers end in "Define.", so each rule key such as "StatusInfoNS" or "Common" is
        /// matched right after that segment. strMessageHeader is the MessageSetup4_5Library side
        /// and strSdkIFHeader is the SequenceSetupLibrary side.
        /// </summary>
        private string strMessageHeader;
        private string strSdkIFHeader;

        /// <summary>
        /// All three flags start false, so a new instance applies only the unconditional rules of
        /// ConvertFullName until a caller sets them.
        /// </summary>
        public CopyValue()
        {
            bOutFlg = false;
            bOutFlg2 = false;
            bOutFlg3 = false;
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
        }

        /// <summary>名前空間が異なる同じクラス同士の名前空間を入替える</summary>
        /// <param name="s">名前空間名＋クラス名が入った文字列</param>
        /// <returns>入替後、名前空間名＋クラス名が入った文字列</returns>
        private String ConvertFullName(String s)
        {
            // Rules are tried from top to bottom by substring search, and the first hit returns.
            // Each call therefore applies exactly one rule, and the order decides which rule wins.
            // Example: "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtGetIconNS.X"
            // becomes "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.X". With
            // bOutFlg set, the two classes of AppReqExtSetCustomControlNS map to the shared
            // Common.CustomSettingNS classes. Without the flag they would fall through to
            // ReqSetCustomControlNS, and the Common.CustomSettingNS names would fall through to
            // the Common rule. These checks are exact comparisons, so only these four full names
            // are affected. If bOutFlg and bOutFlg2 are both set, a Common.CustomSettingNS name
            // maps back to the request side here.
            if (bOutFlg)
            {
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            if (bOutFlg2)
            {
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }
            // This block sits before the unconditional rules. When the flag is on, these mappings
            // therefore win over the SetApplicationDetails block further down, which sends the
            // same source names to the ApplicationRegistrationNS classes.
            if (bOutFlg3)
            {
                //SetApplicationDetails差し替えで使用
                if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                { return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS"); }
                // Each group here is a forward rule followed by its reverse. With bOutFlg3 still
                // set, "AppReqExtSetApplicationDetailsNS.X" becomes "ReqSetApplicationDetailsNS.X"
                // under the other header, and converting that result gives back the first name.
                if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
                { return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS"); }
                if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS"))
                { return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResSetApplicationDetailsNS"); }
                if (0 <= s.IndexOf(strSdkIFHeader + "ResSetApplicationDetailsNS"))
                { return s.Replace(strSdkIFHeader + "ResSetApplicationDetailsNS", strMessageHeader + "AppResExtSetApplicationDetailsNS"); }
            }

            //CheckData差し替えで使用
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData"))
            { return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.CheckData"); }
            // The CheckData pair uses full literal namespaces instead of the Define headers, so it
            // rewrites names outside Define. For example,
            // "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.CheckData.X" becomes
            // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.X", and this rule maps it back.
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_5Library.CheckData"))
            { return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_5Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData"); }


            //DeleteApplication差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
            { return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS"); }
            // Replace rewrites every occurrence of the matched prefix, but only for the one rule
            // that matched. A name that holds prefixes of two different families, such as a
            // generic type argument list, keeps the second family unchanged.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
            { return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
            { return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
            { return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS"); }


            //SetCustomApplicationSetting差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            { return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            { return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomApplicationSettingNS"))
            { return s.Replace(strMessageHeader + "AppResExtSetCustomApplicationSettingNS", strSdkIFHeader + "ResSetCustomApplicationSettingNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomApplicationSettingNS"))
            { return s.Replace(strSdkIFHeader + "ResSetCustomApplicationSettingNS", strMessageHeader + "AppResExtSetCustomApplicationSettingNS"); }


            //GetCustomApplicationSetting差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))
            { return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))
            { return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            { return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            { return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS"); }
            

            //GetDeviceInfo差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            { return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS"); }
            // Only the response class of GetDeviceInfo is mapped. AppResExtGetDeviceInfoNS becomes
            // the plain DeviceInfoNS namespace under the SequenceSetupLibrary header, and any
            // DeviceInfoNS name under that header maps back to the response side.
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            { return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS"); }


            //GetApplicationDetails差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            { return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            { return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            { return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            { return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS"); }


            //GetApplicationList差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            { return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            { return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS"); }


            //GetCustomControl差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            { return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            { return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
            { return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            { return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS"); }


            //GetIcon差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
            { return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
            { return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
            { return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
            { return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS"); }


            //SetIcon差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
            { return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
            { return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            { return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            { return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS"); }


            //SetApplication差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            { return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            { return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            { return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            { return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS"); }


            //SetApplicationDetails差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            { return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqApplicationRegistrationNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            { return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS"))
            { return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResApplicationRegistrationNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            { return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationDetailsNS"); }


            //SetCustomControl差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            { return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            { return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            { return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            { return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS"); }

            //GetLanguageData差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
            { return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
            { return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
            { return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
            { return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS"); }


            //SetLanguageData差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
            { return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            { return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS"); }


            //DeleteLanguageData差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            { return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            { return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS"); }


            //DeviceCommunicationSetting差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            { return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS"); }
            // These shared classes keep the same namespace name on both sides, so only the library
            // header is swapped. The CommonLibrarySettingNS and StatusInfoNS rules below work the
            // same way.
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            { return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS"); }

            //CommonLibrarySetting差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            { return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            { return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS"); }

            //StatusInfo差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            { return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            { return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS"); }


            //SetDeviceSetting差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
            { return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
            { return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS"); }


            //SetAccountMapConfiguration差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            { return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            { return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"); }

            //SetAccountMap差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
            { return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
            { return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS"); }

            //Reboot差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
            { return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
            { return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS"); }


            //GetDeviceSetting差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            { return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
            { return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS"); }


            //GetAccountMapConfiguration差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            { return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
            { return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"); }

            //GetAccountMap差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
            { return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
            { return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS"); }


            //GetBrowserApplicationCertificate差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
            { return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
            { return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"); }


            //SetBrowserApplicationCertificate差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
            { return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
            { return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"); }


            //SetConfigFile差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetConfigFileNS"))
            { return s.Replace(strMessageHeader + "AppReqExtSetConfigFileNS", strSdkIFHeader + "ReqSetConfigFileNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetConfigFileNS"))
            { return s.Replace(strSdkIFHeader + "ReqSetConfigFileNS", strMessageHeader + "AppReqExtSetConfigFileNS"); }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetConfigFileNS"))
            { return s.Replace(strMessageHeader + "AppResExtSetConfigFileNS", strSdkIFHeader + "ResSetConfigFileNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetConfigFileNS"))
            { return s.Replace(strSdkIFHeader + "ResSetConfigFileNS", strMessageHeader + "AppResExtSetConfigFileNS"); }


            //Common差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
            { return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common"); }
            // The key "Common" matches any Define namespace whose name starts with that word, such
            // as Common.CustomSettingNS. CommonLibrarySettingNS also starts with it, but its own
            // earlier rule catches it and gives the same result.
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            { return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common"); }

            //DeleteIcon差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS"))
            { return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS"))
            { return s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS"); }

            //SetRestrictionList差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
            { return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
            { return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS"); }

            //SetCertificate差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCertificateNS"))
            { return s.Replace(strMessageHeader + "AppReqExtSetCertificateNS", strSdkIFHeader + "ReqSetCertificateNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCertificateNS"))
            { return s.Replace(strSdkIFHeader + "ReqSetCertificateNS", strMessageHeader + "AppReqExtSetCertificateNS"); }

            //SetRemoteSetup差し替えで使用
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRemoteSetupNS"))
            { return s.Replace(strMessageHeader + "AppReqExtSetRemoteSetupNS", strSdkIFHeader + "ReqSetRemoteSetupNS"); }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRemoteSetupNS"))
            { return s.Replace(strSdkIFHeader + "ReqSetRemoteSetupNS", strMessageHeader + "AppReqExtSetRemoteSetupNS"); }

            // No rule matched, so names such as "System.String" or "System.Int32" are returned
            // unchanged.
            return s;
        }

        //指定したオブジェクトのメンバの値を返す
        private object GetTargetObject(string target, object obj)
        {
            // Objs holds the chain of objects visited: entry i is the value reached after i path
            // segments. So Objs[i - 1] is always the parent object for segment i.
            ArrayList Objs = new ArrayList();

            //ドットで分割
            string[] TargetAry = target.Split('.');
            Objs.Add(obj);

            // Segment 0 names the root class and is not looked up; CopyTo compares it with the
            // object's type name instead. For example, "Root.A.B" reads obj.A and then obj.A.B. A
            // path with no dot returns obj itself.
            for (int i = 1; i < TargetAry.Length; i++)
            {
                PropertyInfo info = Objs[i - 1].GetType().GetProperty(TargetAry[i]);
                // A missing public property or a null value anywhere along the path ends the walk
                // with null. The caller therefore cannot tell a missing member from a null one,
                // and CopyTo treats both as "nothing to copy".
                if (info == null) return null;
                object info2 = info.GetValue(Objs[i - 1], null);
                if (info2 == null) return null;
                Objs.Add(info2);
            }
            return Objs[Objs.Count - 1];
        }


        //型名からインスタンスを生成する
        private object InstanceObject(string typeName)
        {
            // String has no parameterless constructor, so a string is returned directly. AToB sees
            // that the type name matches and that the type is a System type, and replaces it with
            // the source string itself.
            if (typeName == "System.String")
                return "";

            // The factory is chosen by the namespace of the source type name, and it is handed the
            // converted name, that is, the counterpart type. A MessageSetup4_5Library type is
            // created through SequenceSetupLibrary's Convert.Instance; any other type goes through
            // MessageSetup4_5Library.Instance.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_5Library"))
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert.Instance instance = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert.Instance();
                return instance.Create(ConvertFullName(typeName));
            }
            {
                // Reached for every name outside MessageSetup4_5Library, including System types
                // other than String, which ConvertFullName passes through unchanged. The bare
                // braces only open a scope, since the branch above always returns.
                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Instance instance2 = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Instance();
                return instance2.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>指定したオブジェクトを分ける</summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object[] SeparateObject(object obj)
        {
            // Null input gives null, not an empty array.
            if (obj == null) { return null; }
            //System.で始まる型かどうかを判定
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.") { return (object[])obj; }

            // The System. check above casts directly. It succeeds only for arrays of reference
            // types such as string[], which convert to object[] through array covariance; other
            // System types would make the cast throw. The length test keeps Substring from
            // throwing on names shorter than seven characters. Other objects go to the factory
            // chosen by their own namespace, unconverted.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_5Library"))
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert.Instance instance = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert.Instance();
                return instance.Separate(obj);
            }
            {
                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Instance instance2 = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Instance();
                return instance2.Separate(obj);
            }
        }

        //指定したオブジェクトのメンバにデータを設定する
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks the path the same way GetTargetObject does, skipping segment 0. It assigns
            // Value to the last segment, on the object reached through the segments before it.
            ArrayList Objs = new ArrayList();
            Objs.Add(obj);
            PropertyInfo info = null;

            for (int i = 1; i < str.Length; i++)
            {
                info = Objs[i - 1].GetType().GetProperty(str[i]);
                // A missing property returns false. Assignment happens only at the last segment,
                // so nothing has been written when this exits early.
                if (info == null) return false;
                // At the last segment, Objs[Objs.Count - 1] is the same object as Objs[i - 1]. For
                // example, ["Root","A","B"] collects obj.A at i = 1 and then sets obj.A.B at i =
                // 2. A one-segment path skips the loop and returns true without writing anything.
                if (i + 1 == str.Length)
                {
                    info.SetValue(Objs[Objs.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate values are added without a null check. The next step calls
                    // GetType on them, so every property along the path before the last must hold
                    // an object.
                    object obj2 = info.GetValue(Objs[i - 1], null);
                    Objs.Add(obj2);
                }
            }

            return true;
        }

        //テーブルにしたがってオブジェクトを設定する
        public bool CopyTo(Boolean bTo, string[,] table, object input, object output)
        {
            // Both objects must be non-null. The table must also be non-null, since its Length is
            // read below.
            if (input == null)
                throw new System.ArgumentNullException("input");
            if (output == null)
                throw new System.ArgumentNullException("output");

            // In and Out are column indices into the two-column table. When bTo is false, column 0
            // is read from input and column 1 is written to output; when bTo is true the columns
            // swap. One table can therefore serve both copy directions.
            int In = 0;
            int Out = 0;

            //Toで値が変わるだけ
            if (bTo) { In = 1; }
            else { Out = 1; }

            // table.Length counts every cell, so with two columns Length / 2 is the row count. For
            // example, a 3x2 table has Length 6 and runs i = 0, 1, 2.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The source value is read before the row's class names are checked, and it is
                // used only when they match.
                object InValue = GetTargetObject(table[i, In], input);
                object OutValue = null;
                // A row applies only when the first segment of each path equals the short type
                // Name of output and input. One table can therefore list rows for several class
                // pairs. For example, with bTo false, row {"A.X","B.Y"}, input of type A and
                // output of type B, input.X is copied into output.Y.
                if (output.GetType().Name == table[i, Out].Split('.')[0] && input.GetType().Name == table[i, In].Split('.')[0])
                {
                    // OutValue is passed to AToB, which replaces it with a newly created
                    // counterpart instance whenever the source value is non-null and not an array.
                    OutValue = GetTargetObject(table[i, Out], output);
                    // When AToB returns false (a null or array source), the target member keeps
                    // its current value. SetValue's result is not checked, so CopyTo returns true
                    // whenever it does not throw.
                    if (AToB(InValue, ref OutValue))
                        SetValue(output, table[i, Out].Split('.'), OutValue);
                }
            }
            return true;
        }

        //AからBにコピーする
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false and leaves objB as the caller passed it.
            if (objA != null)
            {
                // Arrays are not copied. Returning false makes callers leave the target's existing
                // value in place.
                if (objA.GetType().IsArray)
                {
                    return false;

                }
                // objB is replaced by a new instance of the counterpart type named by
                // ConvertFullName. Whatever the caller passed in is discarded from here on.
                objB = InstanceObject(objA.GetType().FullName);
                // A null from the factory means no counterpart was created, and this is reported
                // as false.
                if (objB == null) return false;
                if (objA.GetType() == null || objB.GetType() == null)
                { return false; }
                // Only the short type Name is compared: "...AppReqExtGetIconNS.X" and
                // "...ReqGetIconNS.X" both give "X". If the names differ, no member is copied and
                // true is still returned, along with the new, unfilled instance.
                if (objA.GetType().Name == objB.GetType().Name)
                {

                    // System types are not rebuilt member by member; objB is set to objA itself.
                    // Trace for a string: InstanceObject("System.String") returns a string, both
                    // Names are "String", the full name starts with "System.", and objB becomes
                    // the source string.
                    if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        objB = objA;
                        return true;
                    }
                    // Each public property of objA is matched by name on objB and copied
                    // recursively. B starts as objB's current value, AToB replaces it with a new
                    // counterpart, and it is written back only on success. So null or array
                    // members leave objB's freshly created value in place.
                    foreach (PropertyInfo piA in objA.GetType().GetProperties())
                    {
                        PropertyInfo piB = objB.GetType().GetProperty(piA.Name);
                        // If objB has no property with this name, this member is skipped and the
                        // loop goes on with the next one.
                        if (piB == null) continue;
                        object B = piB.GetValue(objB, null);
                        if (AToB(piA.GetValue(objA, null), ref B))
                            piB.SetValue(objB, B, null);
                    }
                }
                // This is also reached when the type names differ, so true alone does not mean any
                // member was copied.
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
