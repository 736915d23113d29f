/*
 * Copies values by reflection between object graphs of two parallel type sets, the
 * SequenceSetupLibrary.Define types and the MessageSetup3_7Library.Define types, in either
 * direction. CopyTo walks a table of dotted property paths, reads each source value with
 * GetTargetObject, turns it into the other side's type with AToB and writes it into the
 * destination with SetValue. AToB builds each counterpart through InstanceObject, which maps the
 * full type name with ConvertFullName and passes it to an Instance object's Create. AToB then
 * recurses over the public properties whose names match. The three public flags and the two header
 * strings are shared state read by ConvertFullName, so the flags must be set before CopyTo or AToB
 * is called.
 */
using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// The flags persist between calls, so a flag left set on an instance keeps steering every
    /// later conversion made with that instance.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// When true, ConvertFullName pairs Common.CustomSettingNS.ControlList and CustomSetting
        /// with the AppReqExtSetCustomControlNS types in both directions; it is checked before
        /// bOutFlg2, so with both set this pairing wins.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// When true and bOutFlg is false, the same two Common.CustomSettingNS types pair with
        /// AppResExtGetCustomControlNS instead. With neither flag set they fall through to the
        /// generic Common rule, so the SDK ControlList becomes
        /// MessageSetup3_7Library.Define.Common.CustomSettingNS.ControlList.
        /// </summary>
        public bool bOutFlg2;
        /// <summary>
        /// When true, the message SetApplicationDetailsNS namespaces pair with
        /// ReqSetApplicationDetailsNS and ResSetApplicationDetailsNS. When false, an
        /// AppReqExtSetApplicationDetailsNS name falls to the later rule and maps to
        /// ReqApplicationRegistrationNS, and an SDK ReqSetApplicationDetailsNS name matches no rule
        /// and comes back unchanged.
        /// </summary>
        public bool bOutFlg3;
        /// <summary>
        /// All conversion state is set here; afterwards callers can change only the public flags.
        /// </summary>
        public CopyValue()
        {
            bOutFlg = false;
            bOutFlg2 = false;
            bOutFlg3 = false;
            // Both headers end in a dot, so ConvertFullName can append a suffix such as
            // "StatusInfoNS" to form a full namespace prefix; every rule there is built from one
            // of these two strings.
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
        }
        /// <summary>
        /// Rewrites a full type name to its counterpart in the other library, in either direction.
        /// Branches are tried in order and the first hit wins. A name that no branch matches, such
        /// as System.Int32, comes back unchanged. s must be non-null, because IndexOf is called on
        /// it. Example:
        /// DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetLanguageDataNS.SelectionList
        /// becomes
        /// DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppResExtGetLanguageDataNS.SelectionList.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // The flag blocks compare the whole name with ==, so only the listed class names are
            // affected. Any other name in these namespaces, or a listed name whose flag is off,
            // goes on to the substring rules below.
            if (bOutFlg)
            {
                // Example with bOutFlg set:
                // MessageSetup3_7Library.Define.AppReqExtSetCustomControlNS.ControlList becomes
                // SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList, and that SDK
                // name maps back to the same message name.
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
            if (bOutFlg2)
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
            // Unlike the blocks above, this one matches by substring, so every type under the
            // namespace is rewritten. Replace swaps each occurrence of the matched prefix.
            if (bOutFlg3)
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
            // The CheckData swap is tried before any Define rule and returns at once. So a name
            // that holds both a CheckData namespace and a Define namespace, such as a generic type
            // name with one of them as an argument, has only the CheckData part rewritten.
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.CheckData");
            }
            else if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_7Library.CheckData"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup3_7Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData");
            }

            // From here each rule is an else-if pair, message side then SDK side, and only the
            // first substring hit is applied. Most message prefixes add AppReqExt or AppResExt,
            // for example AppReqExtRebootNS pairs with ReqRebootNS. DeviceCommunicationSettingNS,
            // CommonLibrarySettingNS and StatusInfoNS keep the same name and swap only the header.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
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
                // AppResExtGetDeviceInfoNS pairs with a plain DeviceInfoNS on the SDK side, with
                // no Res prefix.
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
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                // AppReqExtSetApplicationNS and AppResExtSetApplicationNS map to
                // ReqApplicationRegistrationNS and ResApplicationRegistrationNS. Because these
                // branches come first, an SDK name in either RegistrationNS namespace is turned
                // into the SetApplication namespace here, ahead of the SetApplicationDetails
                // branches below.
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                // A message name in AppReqExtSetApplicationDetailsNS reaches here only when
                // bOutFlg3 is false. It then lands in the same ReqApplicationRegistrationNS
                // namespace as AppReqExtSetApplicationNS.
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS"))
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
            else if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                // The generic Common rule covers every Define.Common namespace not claimed
                // earlier, including Common.CustomSettingNS when neither custom-control flag is
                // set. Since "Common" is matched as a prefix, it would also match
                // Define.CommonLibrarySettingNS names, which the earlier rule already converts to
                // the same result.
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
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
            // Names that match no rule, such as System types or a Define namespace not listed
            // above, come back as given, and InstanceObject then passes them on unchanged.
            return s;
        }
        /// <summary>
        /// Resolves a dotted path such as "SelectionList.Selection" against obj. Segment 0 is the
        /// root's type name and is skipped, since CopyTo checks it separately, and each later
        /// segment is read as a public property of the previous value. Returns null as soon as a
        /// property is missing or a value along the way is null, and returns obj itself for a
        /// one-segment path. A null target throws on Split.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            // alist[i] holds the value reached after i steps, so alist[i - 1] is the object whose
            // property segment i names.
            ArrayList alist = new ArrayList();
            string[] sAry = target.Split('.');

            alist.Add(obj);
            for (int i = 1; i < sAry.Length; i++)
            {
                System.Reflection.PropertyInfo pi = alist[i - 1].GetType().GetProperty(sAry[i]);

                if (pi == null)
                {
                    return null;
                }

                object val = pi.GetValue(alist[i - 1], null);
                if (val == null)
                {
                    return null;
                }
                alist.Add(val);
            }
            return alist[alist.Count - 1];
        }

        /// <summary>
        /// Creates an empty object of the type that typeName maps to on the other side. String is
        /// answered directly with "" rather than passed to a factory. A MessageSetup3_7Library name
        /// is mapped and then created by the unqualified Instance type. Any other name,
        /// System.Int32 for example, goes to MessageSetup3_7Library's Instance after
        /// ConvertFullName, which leaves System names as they are.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            if (typeName == "System.String")
            {
                return "";
            }

            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_7Library"))
            {
                Instance instance = new Instance();

                return instance.Create(ConvertFullName(typeName));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Instance();

                return instance.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Null gives null. Any other object is split by an Instance object's Separate, chosen the
        /// same way as in InstanceObject: the unqualified Instance for MessageSetup3_7Library
        /// objects and MessageSetup3_7Library's Instance for the rest.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (null == obj) { return null; }

            // A type whose full name starts with "System." is cast straight to object[], and the
            // cast throws if the object is not an object array. The length test keeps Substring(0,
            // 7) from running on short names.
            if ((7 < obj.GetType().FullName.Length) && (obj.GetType().FullName.Substring(0, 7) == "System."))
            {
                return (object[])obj;
            }

            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_7Library"))
            {
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Instance();
                return instance.Separate(obj);
            }
        }

        /// <summary>
        /// Writes Value into the property at the end of the path str, which is already split on
        /// dots and has the root's type name in str[0]. Intermediate segments are read with
        /// GetValue to reach the parent, and only the last segment is set, so every intermediate
        /// value must be non-null or GetType throws. Returns false without setting anything if a
        /// segment names a missing property. A one-segment path sets nothing and returns true.
        /// Example: {"A","B","C"} reads obj.B and then sets obj.B.C to Value.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList o = new ArrayList();

            o.Add(obj);

            System.Reflection.PropertyInfo pi = null;
            for (int i = 1; i < str.Length; i++)
            {
                pi = o[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    return false;
                }
                if ((i + 1) == str.Length)
                {
                    // o[o.Count - 1] is the parent here, because o has gained one entry for each
                    // earlier segment.
                    pi.SetValue(o[o.Count - 1], Value, null);
                }
                else
                {
                    object val = pi.GetValue(o[i - 1], null);
                    o.Add(val);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies each row of table from input to output. table is an n-by-2 array of dotted paths,
        /// so table.Length / 2 is its row count: 3 rows give a Length of 6 and three passes. A row
        /// is applied only when the first segments of its destination and source paths equal the
        /// short type Names of output and input; any other row is skipped.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // iIndex_A is the source column and iIndex_B the destination column. bTo true reads
            // column 1 from input and writes column 0 on output, and false does the reverse.
            int iIndex_A = 0;
            int iIndex_B = 0;

            if (bTo)
            {
                iIndex_A = 1;
            }
            else
            {
                iIndex_B = 1;
            }
            for (int count = 0; count < (table.Length / 2); count++)
            {
                // A null here, from a missing property or a null value on the path, makes AToB
                // return false, and the output member is left as it was.
                object data_input = GetTargetObject(table[count, iIndex_A], input);
                object data_output = null;

                // Only the short Name is compared, so types with the same class name in different
                // namespaces both pass this test.
                if (output.GetType().Name == table[count, iIndex_B].Split('.')[0])
                {
                    if (input.GetType().Name == table[count, iIndex_A].Split('.')[0])
                    {
                        data_output = GetTargetObject(table[count, iIndex_B], output);
                        // AToB replaces data_output through ref with a new counterpart object, and
                        // SetValue writes it into output only when AToB returns true.
                        if (AToB(data_input, ref data_output))
                        {
                            SetValue(output, table[count, iIndex_B].Split('.'), data_output);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Converts objA into a new object of its counterpart type and returns that object through
        /// objB. For null or array input it returns false and leaves objB as passed in; when
        /// InstanceObject yields null it returns false with objB null. When the short type names
        /// match, System values are passed through as the same object and other types are filled
        /// property by property through recursive calls. When the names differ, the fresh instance
        /// is returned with true.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (objA == null)
            {
                return false;
            }

            if (objA.GetType().IsArray)
            {
                return false;
            }

            // objB's incoming value is dropped here, and the new type is derived from objA's full
            // name through ConvertFullName.
            objB = InstanceObject(objA.GetType().FullName);
            if (objB == null)
            {
                return false;
            }
            if ((null == objA.GetType() || (null == objB.GetType())))
            {
                return false;
            }
            // Example: for objA "abc", InstanceObject returns "", both Names are String and the
            // full name starts with "System.", so objB ends as "abc" and the result is true.
            if (objA.GetType().Name == objB.GetType().Name)
            {
                // System types are not rebuilt: objB takes objA itself, and the instance just
                // created is discarded.
                if ((7 < objA.GetType().FullName.Length) && (objA.GetType().FullName.Substring(0, 7) == "System."))
                {
                    objB = objA;
                    return true;
                }
                // Each destination value is read first and passed by ref, then overwritten only
                // when the recursive AToB returns true. So a null or array source property leaves
                // whatever objB already held for that property.
                foreach (System.Reflection.PropertyInfo spi in objA.GetType().GetProperties())
                {
                    System.Reflection.PropertyInfo dpi = objB.GetType().GetProperty(spi.Name);
                    // A source property with no same-named destination property is skipped, and
                    // the remaining properties are still copied. GetProperties returns them in no
                    // fixed order.
                    if (dpi == null)
                    {
                        continue;
                    }
                    object objbb = dpi.GetValue(objB, null);
                    if (AToB(spi.GetValue(objA, null), ref objbb))
                    {
                        dpi.SetValue(objB, objbb, null);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Both headers are set only in the constructor and read only by ConvertFullName.
        /// </summary>
        private string strMessageHeader;

        /// <summary>
        /// This is the SDK counterpart of strMessageHeader; namespaces that keep their name, such
        /// as StatusInfoNS, are swapped simply by exchanging the two headers.
        /// </summary>
        private string strSdkIFHeader;
    }
}
