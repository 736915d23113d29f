/*
 * Copies values between objects of two matching type libraries, the MessageSetup4_9Library
 * definitions and the SequenceSetupLibrary definitions, by reflection. CopyTo walks a two-column
 * table of dotted property paths and uses its flag to pick which column is the source and which
 * the target. For each row whose root names match the given objects, it reads the source value,
 * rebuilds it as an object of the other library through AToB, and writes it into the target with
 * SetValue. AToB recurses property by property and creates each target object through
 * InstanceObject, which maps the type name with ConvertFullName and hands it to one of two
 * Instance factories. The three public flags change how ConvertFullName maps some names, so
 * callers set them before copying.
 */
using System;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// One instance keeps its flag values across every copy it runs, and ConvertFullName reads them
    /// on each call. They must match the kind of data being copied before CopyTo is called, or
    /// nested objects are created from the wrong counterpart types.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// When true, the exact names ControlList and CustomSetting under
        /// AppReqExtSetCustomControlNS map to the SDK's Common.CustomSettingNS types. The same two
        /// SDK names then map back to that request-side namespace.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// Works like bOutFlg, but for the response-side AppResExtGetCustomControlNS names. If both
        /// flags are true, bOutFlg is tested first, so SDK Common.CustomSettingNS names map back to
        /// the request-side namespace.
        /// </summary>
        public bool bOutFlg2;
        /// <summary>
        /// When true, the SetApplicationDetails request and response namespaces map to
        /// ReqSetApplicationDetailsNS and ResSetApplicationDetailsNS. When false, the message-side
        /// names fall through to later branches that map them to the registration namespaces.
        /// </summary>
        public bool bOutFlg3;
        /// <summary>
        /// Namespace prefix of the message-library definition types. It includes the trailing dot,
        /// so appending a relative name gives a full type name.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// Namespace prefix of the sequence-library definition types, also ending in a dot so that
        /// relative names can be appended.
        /// </summary>
        private string strSdkIFHeader;
        /// <summary>
        /// All flags start false, so only the unconditional mappings apply until a caller sets a
        /// flag.
        /// </summary>
        public CopyValue()
        {
            bOutFlg = false;
            bOutFlg2 = false;
            bOutFlg3 = false;
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
        }

        /// <summary>
        /// Maps a full type name from one library to its counterpart in the other, in either
        /// direction, by swapping a namespace prefix. The first matching branch wins. Names with no
        /// match come back unchanged. Example:
        /// "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtRebootNS" becomes
        /// "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS", and any text after the
        /// prefix is kept. IndexOf and Replace work on substrings, so a name that only contains a
        /// prefix somewhere inside it is rewritten too.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // These tests use exact equality, so names nested under these types are not affected
            // here and go on to the substring branches. Example with bOutFlg true: strSdkIFHeader
            // + "Common.CustomSettingNS.ControlList" becomes strMessageHeader +
            // "AppReqExtSetCustomControlNS.ControlList". With the flag off, the general Common
            // branch near the end turns it into strMessageHeader +
            // "Common.CustomSettingNS.ControlList". The flag blocks have to stay above that Common
            // branch, which would otherwise catch the SDK names first.
            if (bOutFlg == true)//入力データ
            {
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            // The flag blocks are separate if statements. When both flags are set, a name not
            // matched above is still tested here.
            if (bOutFlg2 == true)//出力データ
            {
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }
            // This block runs before the unconditional chain because the chain would send
            // message-side SetApplicationDetails names to the registration namespaces. Replace
            // keeps any text after the matched prefix, so nested type names keep their tail.
            if (bOutFlg3 == true)//入力データ/出力データ
            {
                if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                {
                    return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
                }
                else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
                {
                    return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
                }
                else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS"))
                {
                    return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResSetApplicationDetailsNS");
                }
                else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetApplicationDetailsNS"))
                {
                    return s.Replace(strSdkIFHeader + "ResSetApplicationDetailsNS", strMessageHeader + "AppResExtSetApplicationDetailsNS");
                }
            }
            //メッセージセットアップのCheckライブラリがCheckDataとなっているのでその対処
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData"))
            {
                // CheckData types sit outside both Define namespaces, so the whole library prefix
                // is swapped. Each branch from here on returns on its first hit, so only the first
                // matching pair in the chain is applied to a name.
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.CheckData");
            }
            else if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_9Library.CheckData"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_9Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomApplicationSettingNS", strSdkIFHeader + "ResSetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomApplicationSettingNS", strMessageHeader + "AppResExtSetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                // DeviceInfo is mapped only from the response namespace. Going back, every SDK
                // DeviceInfoNS name lands in AppResExtGetDeviceInfoNS.
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))//入力データ
            {
                // Going back, a ReqApplicationRegistrationNS name is handled by the next branch
                // and becomes AppReqExtSetApplicationNS, because the first matching test wins.
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))//出力データ
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))//入力データ
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS"))//出力データ
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                // This and the next few pairs have the same relative namespace in both libraries,
                // so only the header changes.
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetConfigFileNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetConfigFileNS", strSdkIFHeader + "ReqSetConfigFileNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetConfigFileNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetConfigFileNS", strMessageHeader + "AppReqExtSetConfigFileNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetConfigFileNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetConfigFileNS", strSdkIFHeader + "ResSetConfigFileNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetConfigFileNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetConfigFileNS", strMessageHeader + "AppResExtSetConfigFileNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCertificateNS", strSdkIFHeader + "ReqSetCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCertificateNS", strMessageHeader + "AppReqExtSetCertificateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRemoteSetupNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRemoteSetupNS", strSdkIFHeader + "ReqSetRemoteSetupNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRemoteSetupNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetRemoteSetupNS", strMessageHeader + "AppReqExtSetRemoteSetupNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtActivateBrowserNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtActivateBrowserNS", strSdkIFHeader + "ReqActivateBrowserNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqActivateBrowserNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqActivateBrowserNS", strMessageHeader + "AppReqExtActivateBrowserNS");
            }
            // Names that match nothing come back unchanged. This includes System types such as
            // "System.Int32", which InstanceObject then passes to a factory as they are.
            return s;
        }
        /// <summary>
        /// Follows a dotted path of property names from obj and returns the object at its end. The
        /// first segment is skipped because it names the root type, which CopyTo compares against
        /// the object's Type.Name. Example: "Root.A.B" returns obj.A.B, and a one-segment path
        /// returns obj itself. Each step looks up a public property by its exact name on the
        /// runtime type of the object reached so far.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            //子オブジェクトの記録
            ArrayList arrObj = new ArrayList();

            //指定のプロパティの取得
            string[] strTarget = target.Split('.');

            //入力値を対象オブジェクトに代入
            arrObj.Add(obj);

            //プロパティで指定された子オブジェクトの指定
            for (int count = 1; count < strTarget.Length; count++)
            {
                //参照オブジェクトのプロパティを取得
                PropertyInfo prop = arrObj[count - 1].GetType().GetProperty(strTarget[count]);
                // A missing property gives null, the same result as a property whose value is
                // null, so callers cannot tell the two apart.
                if (prop == null)
                {
                    //プロパティがなかったら
                    return null;
                }

                //プロパティの値を取得
                object objProp = prop.GetValue(arrObj[count - 1], null);

                // A null value partway along stops the walk, because the next lookup would need
                // its type. A null at the last step also returns null, and AToB treats that as
                // nothing to copy.
                if (objProp == null)
                {
                    //値がnullだったら
                    return null;
                }

                //プロパティの保持
                arrObj.Add(objProp);
            }

            //プロパティで指定されたオブジェクトを返却
            return arrObj[arrObj.Count - 1];
        }

        /// <summary>
        /// Chooses a factory by which library prefix appears in the name and always converts the
        /// name first, so the created object belongs to the other library. Strings are not created
        /// through a factory. The empty string returned here only makes it past AToB's null check,
        /// and AToB then replaces it with the source string.
        /// </summary>
        private object InstanceObject(string typeName)
        {

            //入力したオブジェクトのインスタンスを返却
            if (typeName == "System.String")
            {
                //文字列だったらインスタンス化されない
                return "";
            }
            else if(0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_9Library"))
            {
                // A message-library name is converted to its sequence-library counterpart and
                // created by the Instance factory on this library's side. The result can be null,
                // and AToB checks for that.
                Instance objSdkInstance = new Instance();
                return objSdkInstance.Create(ConvertFullName(typeName));
            }
            else
            {
                // Every other name, including sequence-library types and System types other than
                // String, is converted and given to the message library's factory.
                MessageSetup4_9Library.Instance objMessageSetupInstance = new MessageSetup4_9Library.Instance();
                return objMessageSetupInstance.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Uses the same library-based dispatch as InstanceObject, but keyed on the object's own
        /// type name and without converting it. Null gives null. A type whose full name starts with
        /// "System." is cast directly, so it must already be an object array.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                //nullだったら処理しない
                return null;
            }
            else if (obj.GetType().FullName.Length > 7 &&obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                //configなど、配列のオブジェクト型だったら、処理しない
                return (object[])obj;
            }
            else if(0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_9Library"))
            {
                Instance objSdkInstance = new Instance();
                return objSdkInstance.Separate(obj);
            }
            else
            {
                MessageSetup4_9Library.Instance objMessageSetupInstance = new MessageSetup4_9Library.Instance();
                return objMessageSetupInstance.Separate(obj);
            }
        }

        /// <summary>
        /// Follows the already split path from obj and assigns Value to the property named by the
        /// last segment. The first segment, the root type name, is skipped. Example:
        /// ["Root","A","B"] reads obj.A and then sets obj.A.B = Value. A one-segment path writes
        /// nothing and still returns true.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            //子オブジェクトの記録
            ArrayList arrObj = new ArrayList();


            // arrObj[i] holds the object reached after i steps, so arrObj[count - 1] is always the
            // object whose property is looked up in the current pass.
            arrObj.Add(obj);

            PropertyInfo objProp = null;

            //プロパティで指定された子オブジェクトの指定
            for (int count = 1; count < str.Length; count++)
            {

                //参照オブジェクトのプロパティを取得
                objProp = arrObj[count - 1].GetType().GetProperty(str[count]);
                // Returning false here leaves every object untouched, because the only write
                // happens at the last segment.
                if (objProp == null)
                {
                    //プロパティがなかったら
                    return false;
                }

                // At the last segment, arrObj.Count - 1 equals count - 1, so the write goes to the
                // object reached so far. An intermediate value that reads null is stored in the
                // list anyway, and the next GetType call on it throws NullReferenceException.
                if (count + 1 == str.Length)
                {
                    //最後のパラメータだったら値を代入
                    objProp.SetValue(arrObj[arrObj.Count - 1], Value, null);

                }
                else
                {
                    //最後のパラメータでなかったら
                    //プロパティの値を取得

                    object objValue = objProp.GetValue(arrObj[count - 1], null);

                    //プロパティの保持
                    arrObj.Add(objValue);

                }
            }
            
            // CopyTo ignores this result, so a missing target property on a row goes unreported.
            return true;
        }

        /// <summary>
        /// Each table row pairs a source path with a target path, each rooted at a simple type
        /// name. With bTo true, column 1 is read from input and column 0 is written into output;
        /// with false, the columns swap roles. Rows run in order, so a later row that writes the
        /// same target path overwrites an earlier one.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            //入力エラーチェック

            if (input == null)
            {
                //オブジェクトがnullだったら

                throw new ArgumentNullException("input");
            }
            // Both arguments are checked before any row is processed, so a null argument never
            // leaves output partly written.
            if (output == null)
            {
                //出力エラーチェック
                throw new ArgumentNullException("output");
            }

            // Column indexes into the table. The defaults are overwritten by both branches below.
            int inNo = 0;
            int outNo = 0;

            // Example: with bTo true and a row {"X.P", "Y.Q"}, the value is read from input at Q,
            // where input's type name must be Y, and written into output at P, where output's type
            // name must be X.
            if (bTo)
            {
                //入力から出力へのコピー
                inNo = 1;
                outNo = 0;
            }
            else
            {
                //出力から入力へのコピー
                inNo = 0;
                outNo = 1;
            }

            //コピー対象のテーブルを参照
            for (int nIndex = 0; nIndex < table.Length / 2; nIndex++)
            {
                // table.Length counts every cell, so halving it gives the row count only when the
                // table has exactly two columns. For example, 3 rows give 6 cells and 3 passes.
                object InputValue;
                object OutputValue;

                //入力側対象オブジェクトの取得
                InputValue = GetTargetObject(table[nIndex, inNo], input);
                // The source value is read before the root-name checks, even for rows that end up
                // skipped. A row is applied only when its target path starts with output's simple
                // type name and its source path starts with input's. Other rows are skipped
                // without error, so one table can hold rows for several pairs of root types.
                OutputValue = null;

                //指定オブジェクトの同一チェック
                if (output.GetType().Name == table[nIndex, outNo].Split('.')[0])
                {
                    //出力側のオブジェクトが同一

                    //入力側対象オブジェクトの型のチェック
                    if (input.GetType().Name == table[nIndex, inNo].Split('.')[0])
                    {
                        //入力側のオブジェクトが同一

                        //出力側対象オブジェクトの取得
                        OutputValue = GetTargetObject(table[nIndex, outNo], output);

                        //指定オブジェクトのコピー処理
                        if (AToB(InputValue, ref OutputValue))
                        {
                            //プロパティのセット
                            SetValue(output, table[nIndex, outNo].Split('.'), OutputValue);
                        }
                    }
                }
            }
            // Rows that fail to resolve or copy are passed over silently, and the caller gets no
            // count or status back.
            return;
        }

        /// <summary>
        /// Builds in objB a copy of objA made of the other library's types and returns true when
        /// objB has been replaced. It returns false and leaves objB as it was for a null source, an
        /// array, or a failed creation. Nested objects are copied by recursing through same-named
        /// properties, so the depth of the recursion follows the depth of the source object graph.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            // A null source leaves the caller's target value in place, so CopyTo does not write
            // that row.
            if (objA == null)
            {
                //入力オブジェクトがnullだったら
                return false;
            }

            // Arrays are never copied. The target keeps its existing value, and at the top level
            // CopyTo skips the row.
            if (objA.GetType().IsArray == true)
            {
                return false;
            }
            else
            {
                //入力オブジェクトのリフレクション作成

                //出力オブジェクトの型チェック
                //オブジェクト変換前

                objB = InstanceObject(objA.GetType().FullName);

                // A null from the factory means no counterpart could be created for this name, so
                // the target is left as it was.
                if (objB == null)
                {
                    //インスタンスに成功しなかったら
                    return false;
                }

                if (objA.GetType() == null || objB.GetType() == null)
                {
                    //タイプ情報が正しく取れなかったら

                    return false;
                }

                // Copying needs the simple type names to match. Converted names keep their last
                // segment. For example, with bOutFlg set,
                // ...AppReqExtSetCustomControlNS.ControlList becomes
                // ...Common.CustomSettingNS.ControlList, and both have the Name "ControlList".
                // When the names differ, the newly created object is returned with no properties
                // copied.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    //オブジェクトに渡すパラメータ名と参照XMLのパラメータ名が同一
                    if (objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        //stringやintなどのシステム型だったら
                        //入力値をそのまま出力値として返す
                        objB = objA;
                    }
                    else
                    {
                        //入力オブジェクトのプロパティを取得して
                        foreach (PropertyInfo objAProp in objA.GetType().GetProperties())
                        {
                            //入力オブジェクトのプロパティと同名の出力オブジェクトのプロパティーを取得

                            PropertyInfo objBProp = objB.GetType().GetProperty(objAProp.Name);
                            // The loop skips any property the target type lacks; the other
                            // properties are still copied.
                            if (objBProp == null)
                            {
                                //対象項目がなかったら
                                //この項目は処理しない
                                //入力データがあるのに出力できないので問題あり
                                continue;
                            }

                            // The value is read from the newly created object and passed by ref,
                            // so the recursive call can replace it. If that call returns false
                            // because the source property is null or an array, the setter is not
                            // called and the property keeps whatever the factory gave it.
                            object ob = objBProp.GetValue(objB, null);

                            //項目のタイプの比較
                            if (AToB(objAProp.GetValue(objA, null), ref ob) == true)
                            {
                                //オブジェクトが存在したら
                                objBProp.SetValue(objB, ob, null);
                            }
                        }
                    }
                }
                // Returns true whether or not any properties were copied, as long as a target
                // object exists.
                return true;
            }
        }

    }
}
