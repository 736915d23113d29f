/*
 * Copies values by reflection between MessageSetup3_6Library objects and SequenceSetupLibrary
 * objects, driven by a table of dotted property paths. CopyTo picks the source and destination
 * columns and checks each row's leading class name against the runtime type names. It reads the
 * source value with GetTargetObject, builds a counterpart with AToB and writes it back with
 * SetValue. AToB recurses over same-named public properties, creating each nested object through
 * the other library's Instance factory after ConvertFullName has rewritten the type name by
 * first-match substring rules. The three public flags, if set before CopyTo, give priority to
 * alternative mappings for custom-control and application-details types.
 */
using System;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    internal class CopyValue
    {
        /// <summary>
        /// When true, ConvertFullName first maps the exact ControlList and CustomSetting full names
        /// of AppReqExtSetCustomControlNS to and from Common.CustomSettingNS.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// When true, the same exact-name mapping is applied for AppResExtGetCustomControlNS. It is
        /// tested after bOutFlg, so if both flags are set, SDK-side Common names resolve to the
        /// AppReqExtSetCustomControlNS names.
        /// </summary>
        public bool bOutFlg2;
        /// <summary>
        /// When true, the AppReqExt and AppResExt SetApplicationDetailsNS namespaces pair with
        /// ReqSet and ResSetApplicationDetailsNS. When false, they fall through to the later rules
        /// that target the Req and Res ApplicationRegistrationNS namespaces.
        /// </summary>
        public bool bOutFlg3;

        /// <summary>
        /// Because the prefix ends in .Define., a rule such as prefix + "Common" only matches a
        /// namespace sitting directly under Define.
        /// </summary>
        private const string strMessageHeaderDefault = "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.";
        private string strMessageHeader;
        /// <summary>
        /// Both prefixes end in .Define., so the prefix rules only rewrite types under each
        /// library's Define namespace. The CheckData rules spell out their own namespaces instead.
        /// </summary>
        private const string strSdkIFHeaderDefault = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
        private string strSdkIFHeader;

        /// <summary>
        /// All flags start false, so a new instance applies only the unconditional rules. Set the
        /// flags after construction and before calling CopyTo.
        /// </summary>
        public CopyValue()
        {
            bOutFlg = false;
            bOutFlg2 = false;
            bOutFlg3 = false;
            strMessageHeader = strMessageHeaderDefault;
            strSdkIFHeader = strSdkIFHeaderDefault;
        }

        /// <summary>
        /// Maps a type full name to its counterpart in the other library, in either direction, by
        /// testing rules in order and returning on the first hit. Most rules test for a substring
        /// and call Replace, so the class name after the namespace is kept. For example, the
        /// message prefix + "AppReqExtRebootNS.AppReqExtReboot" becomes the SDK prefix +
        /// "ReqRebootNS.AppReqExtReboot". Names that match no rule come back unchanged.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // These compare whole names, not substrings, so only the two classes named here are
            // redirected. Other types in AppReqExtSetCustomControlNS reach the general
            // AppReqExtSetCustomControlNS rule further down.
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
            // Unlike the exact checks above, these are substring rules, so every type inside these
            // namespaces is converted.
            if (bOutFlg3)
            {
                if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
                {
                    return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
                }
                if (s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0)
                {
                    return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
                }
                if (s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS") >= 0)
                {
                    return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResSetApplicationDetailsNS");
                }
                if (s.IndexOf(strSdkIFHeader + "ResSetApplicationDetailsNS") >= 0)
                {
                    return s.Replace(strSdkIFHeader + "ResSetApplicationDetailsNS", strMessageHeader + "AppResExtSetApplicationDetailsNS");
                }
            }

            // CheckData types live outside the Define prefixes, so they are matched on their full
            // namespaces. Here the SDK-to-message rule is tested first.
            if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.CheckData");
            }
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_6Library.CheckData") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup3_6Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData");
            }
            // From here on each namespace appears as a pair: message prefix to SDK prefix, then
            // the reverse. The first rule whose pattern occurs in s decides the result, so an
            // earlier rule shadows any later rule that tests the same or an overlapping pattern.
            if (s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomApplicationSettingNS", strSdkIFHeader + "ResSetCustomApplicationSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomApplicationSettingNS", strMessageHeader + "AppResExtSetCustomApplicationSettingNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            if (s.IndexOf(strSdkIFHeader + "DeviceInfoNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }
            // Without bOutFlg2, every AppResExtGetCustomControlNS type, including ControlList and
            // CustomSetting, maps into ResGetCustomControlNS.
            if (s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }

            if (s.IndexOf(strMessageHeader + "AppReqExtGetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtGetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtSetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtSetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }
            // AppReqExtSetApplicationNS is not a substring of AppReqExtSetApplicationDetailsNS, so
            // these rules do not capture the Details names.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }
            // Reached only when bOutFlg3 is false, because the flagged block tests the same
            // substring first. The Details message namespaces then share the
            // ApplicationRegistrationNS targets with the SetApplication ones above.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationDetailsNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }

            if (s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }
            // DeviceCommunicationSettingNS, CommonLibrarySettingNS and StatusInfoNS keep the same
            // namespace name on both sides; only the prefix is swapped.
            if (s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
            // This is tested before the generic Common rule, but either would give the same
            // result, because each only swaps the prefix in front of "Common".
            if (s.IndexOf(strMessageHeader + "CommonLibrarySettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }
            if (s.IndexOf(strMessageHeader + "StatusInfoNS") >= 0)
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            if (s.IndexOf(strSdkIFHeader + "StatusInfoNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtRebootNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqRebootNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            }
            // Catch-all for Common and anything beneath it, such as Common.CustomSettingNS when
            // neither custom-control flag redirected the name. For example, the message prefix +
            // "Common.CustomSettingNS.ControlList" becomes the SDK prefix +
            // "Common.CustomSettingNS.ControlList".
            if (s.IndexOf(strMessageHeader + "Common") >= 0)
            {
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            if (s.IndexOf(strSdkIFHeader + "Common") >= 0)
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            }

            if (s.IndexOf(strMessageHeader + "AppReqExtSetCertificateNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCertificateNS", strSdkIFHeader + "ReqSetCertificateNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetCertificateNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetCertificateNS", strMessageHeader + "AppReqExtSetCertificateNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtSetRemoteSetupNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRemoteSetupNS", strSdkIFHeader + "ReqSetRemoteSetupNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetRemoteSetupNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetRemoteSetupNS", strMessageHeader + "AppReqExtSetRemoteSetupNS");
            }

            // Unmatched names, including System types such as System.Int32, are returned as given.
            return s;
        }

        /// <summary>
        /// Follows a dotted path from obj by reflection, skipping the first segment, which names
        /// obj's class rather than a property. For "ReqConfirm.Session" it returns obj.Session. It
        /// returns null if a property is not found or any value along the way is null, so a missing
        /// property looks the same as an unset one. A one-segment path returns obj itself.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            // AL[k] holds the object reached after k steps; AL[0] is obj, so AL[i - 1] is always
            // the parent of segment i.
            ArrayList AL = new ArrayList();
            string[] Name = target.Split('.');
            AL.Add(obj);
            for (int i = 1; i < Name.Length; i++)
            {
                // GetProperty looks for a public property with exactly this case-sensitive name on
                // the runtime type.
                System.Reflection.PropertyInfo PI = AL[i - 1].GetType().GetProperty(Name[i]);
                if (PI == null) return null;
                object o = PI.GetValue(AL[i - 1], null);
                if (o == null) return null;
                AL.Add(o);
            }
            return AL[AL.Count - 1];
        }

        /// <summary>
        /// Creates an empty counterpart for a source type name. Message-library names are built by
        /// the SequenceSetupLibrary factory and all other names by the MessageSetup3_6Library
        /// factory, each after ConvertFullName has moved the name into that library's namespace.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            // Strings get a new empty string instead of going through a factory; AToB then
            // replaces it with the source string itself.
            if (typeName == "System.String")
                return "";

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Instance objSdkIFIns;
            if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_6Library") >= 0)
            {
                objSdkIFIns = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Instance();
                return objSdkIFIns.Create(ConvertFullName(typeName));
            }

            // Reached for SDK-side names and also for System types other than String, whose names
            // ConvertFullName leaves unchanged.
            DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Instance objMessageIns = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Instance();
            return objMessageIns.Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// Splits an object into an object array. Null gives null, a System-namespace object is
        /// cast straight to object[], and library objects go to the Separate method of the factory
        /// chosen as in InstanceObject.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            else if (obj.GetType().FullName.Length > 7 && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // System values passed here must already be object arrays; a string, for example,
                // makes this cast throw InvalidCastException.
                return (object[])obj;
            }

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Instance objSdkIFIns;
            if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_6Library") >= 0)
            {
                objSdkIFIns = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Instance();
                return objSdkIFIns.Separate(obj);
            }

            DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Instance objMessageIns = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Instance();
            return objMessageIns.Separate(obj);
        }

        /// <summary>
        /// Walks the same dotted path as GetTargetObject and assigns Value to the last property. It
        /// returns false if a segment is not a property of the object reached so far. Otherwise it
        /// returns true, including for a one-segment path, where nothing is assigned. Intermediate
        /// values must be non-null, because the next step calls GetType on them.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList AL = new ArrayList();
            AL.Add(obj);
            System.Reflection.PropertyInfo proPI = null;
            for (int i = 1; i < str.Length; i++)
            {
                proPI = AL[i - 1].GetType().GetProperty(str[i]);
                if (proPI == null) return false;
                // On the last segment, AL's last element is the parent object. For two-segment
                // rows such as "ReqConfirm.Session", that parent is obj itself.
                if (i + 1 == str.Length)
                {
                    proPI.SetValue(AL[AL.Count - 1], Value, null);
                }
                else
                {
                    object o = proPI.GetValue(AL[i - 1], null);
                    AL.Add(o);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies each table row's source value into the matching destination property and always
        /// returns true, so the result carries no success information. A row is skipped silently
        /// when its class names do not match or its source value is null or an array. A null input
        /// or output throws ArgumentNullException before any row is read.
        /// </summary>
        public bool CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            int iIn, iOut;
            // bTo false reads column 0 from input and writes column 1 to output, as
            // ConfirmParameter does. True swaps the columns so the same table serves the opposite
            // conversion.
            if (bTo)
            {
                iIn = 1;
                iOut = 0;
            }
            else
            {
                iIn = 0;
                iOut = 1;
            }
            // A string[n,2] has Length 2n, so this visits every row; ConfirmParameter's 3-row
            // table has Length 6 and gives three passes.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The source value is fetched before the class-name checks, so it is read even for
                // rows that are then skipped.
                object objInput = GetTargetObject(table[i, iIn], input);
                object objOutput = null;
                // A row is kept only when the first path segments equal the short runtime type
                // names (without namespace) of output and input. With a ReqConfirm output and the
                // row "ReqConfirm.Session", Split yields "ReqConfirm" and the row proceeds.
                if (output.GetType().Name == table[i, iOut].Split('.')[0])
                {
                    if (input.GetType().Name == table[i, iIn].Split('.')[0])
                    {
                        // The current destination value is passed in, but AToB replaces it with a
                        // fresh instance whenever the source is non-null, so old and new values
                        // are not merged. When AToB returns false, SetValue is skipped and the
                        // destination property keeps its old value.
                        objOutput = GetTargetObject(table[i, iOut], output);
                        if (AToB(objInput, ref objOutput))
                        {
                            SetValue(output, table[i, iOut].Split('.'), objOutput);
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Builds in objB a counterpart of objA. A null or array source returns false and leaves
        /// objB alone; a failed creation returns false with objB null. When the short type names
        /// agree, System values are shared and library objects are filled property by property
        /// through recursion. When the names differ, objB stays the new, unfilled instance and the
        /// result is still true.
        /// </summary>
        public Boolean AToB(object objA, ref object objB)
        {
            if (objA != null)
            {
                if (objA.GetType().IsArray)
                {
                    return false;
                }
                // With bOutFlg set, a source of type
                // ...MessageSetup3_6Library.Define.AppReqExtSetCustomControlNS.ControlList asks
                // the SDK factory for
                // ...SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList. If the
                // factory builds that type, both short names are ControlList and the properties
                // are copied.
                objB = InstanceObject(objA.GetType().FullName);
                if (objB == null)
                {
                    return false;
                }
                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // System types such as strings and numbers are assigned directly rather than
                    // copied member by member, and the instance created above is discarded.
                    // "System." is seven characters, and the length test keeps Substring in range.
                    if (objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        objB = objA;
                        return true;
                    }

                    // Each public property of the source is matched by name on the counterpart,
                    // and properties absent there are skipped. A destination property is written
                    // only when the recursive call returns true, so null or array source values
                    // leave the counterpart's default in place. The destination property's type
                    // must accept the object created from the source value's type, or SetValue
                    // throws.
                    foreach (System.Reflection.PropertyInfo PIAB in objA.GetType().GetProperties())
                    {
                        System.Reflection.PropertyInfo PIBB = objB.GetType().GetProperty(PIAB.Name);
                        if (PIBB == null) continue;
                        object ob = PIBB.GetValue(objB, null);
                        if (AToB(PIAB.GetValue(objA, null), ref ob))
                        {
                            PIBB.SetValue(objB, ob, null);
                        }
                    }
                }

                return true;
            }

            return false;
        }


    }
}
