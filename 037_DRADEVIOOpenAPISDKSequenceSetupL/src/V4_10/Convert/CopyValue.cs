/*
 * Copies values by reflection between two parallel sets of message classes, those under the
 * MessageSetup4_10Library Define namespace and those under the SequenceSetupLibrary Define
 * namespace. CopyTo walks a two-column table of dotted property paths. For each row it reads the
 * source path from the input with GetTargetObject, rebuilds the value on the other side with AToB,
 * and writes it into the output with SetValue. AToB finds the counterpart class by passing the
 * source type's full name through ConvertFullName and creating it with the Instance factory of the
 * target side, then recurses over same-named properties. The three public flags are the only state
 * that changes after construction; they alter how ConvertFullName maps some custom-control and
 * application-detail names, so they must be set before CopyTo runs.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>値をコピーする</summary>
    class CopyValue
    {
        /// <summary>
        /// Prefix of the message-side Define namespace. It is set only by the constructor, and
        /// every message-side rule in ConvertFullName is this prefix plus a namespace name.
        /// </summary>
        private String strMessageHeader = null;
        /// <summary>
        /// Prefix of the SDK-side Define namespace, paired with strMessageHeader in every two-way
        /// rule of ConvertFullName.
        /// </summary>
        private String strSdkIFHeader = null;
        /// <summary>
        /// When true, ConvertFullName maps ControlList and CustomSetting exactly between
        /// AppReqExtSetCustomControlNS and Common.CustomSettingNS, ahead of all other rules.
        /// </summary>
        public bool bOutFlg = false;
        /// <summary>
        /// When true, the same exact mapping is done for AppResExtGetCustomControlNS. It is checked
        /// after bOutFlg, so bOutFlg wins for the SDK-to-message direction when both are set.
        /// </summary>
        public bool bOutFlg2 = false;
        /// <summary>
        /// When true, the set-application-details namespaces map to their own
        /// ReqSetApplicationDetailsNS and ResSetApplicationDetailsNS counterparts instead of the
        /// registration namespaces.
        /// </summary>
        public bool bOutFlg3 = false;
        #region コンストラクタ
        /// <summary>
        /// Each instance starts with all three flags off, so only the general substring rules of
        /// ConvertFullName apply until a caller turns a flag on.
        /// </summary>
        public CopyValue()
        {
            bOutFlg = false;
            bOutFlg2 = false;
            bOutFlg3 = false;
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
        }
        #endregion


        #region 型を判定し相手を探す
        
        /// <summary>
        /// Maps a type's full name to its counterpart on the other side. Rules are checked from top
        /// to bottom, and the first rule whose namespace text appears anywhere in s wins. Only that
        /// one namespace is rewritten, and a name that matches no rule, such as a System type, is
        /// returned unchanged. Example:
        /// "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtRebootNS.X" becomes
        /// "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.X".
        /// </summary>
        private String ConvertFullName(String s)
        {
            // These are whole-name equality tests, not substring tests. Because they run first,
            // they win over the general AppReqExtSetCustomControlNS rule further down. Example:
            // with bOutFlg on, "…AppReqExtSetCustomControlNS.ControlList" becomes
            // "…Define.Common.CustomSettingNS.ControlList" rather than
            // "…Define.ReqSetCustomControlNS.ControlList".
            if (bOutFlg)
            {
                if (s == (strMessageHeader + "AppReqExtSetCustomControlNS.ControlList"))
                {
                    return (strSdkIFHeader + "Common.CustomSettingNS.ControlList");
                }
                if (s == (strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting"))
                {
                    return (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting");
                }

                // The reverse direction sends the shared Common.CustomSettingNS types back to the
                // set-request namespace. With the flag off, such a name would instead reach the
                // generic Common rule and become
                // "…MessageSetup4_10Library.Define.Common.CustomSettingNS.ControlList".
                if (s == (strSdkIFHeader + "Common.CustomSettingNS.ControlList"))
                {
                    return (strMessageHeader + "AppReqExtSetCustomControlNS.ControlList");
                }
                if (s == (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"))
                {
                    return (strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting");
                }
            }
         
            // This block is the same exact mapping for the get-response namespace. With bOutFlg2
            // off, "…AppResExtGetCustomControlNS.CustomSetting" falls through to the general rule
            // and becomes "…Define.ResGetCustomControlNS.CustomSetting".
            if (bOutFlg2)
            {
                if (s == (strMessageHeader + "AppResExtGetCustomControlNS.ControlList"))
                {
                    return (strSdkIFHeader + "Common.CustomSettingNS.ControlList");
                }
                if (s == (strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting"))
                {
                    return (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting");
                }

                if (s == (strSdkIFHeader + "Common.CustomSettingNS.ControlList"))
                {
                    return (strMessageHeader + "AppResExtGetCustomControlNS.ControlList");
                }
                if (s == (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"))
                {
                    return (strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting");
                }
            }

            // With bOutFlg3 clear, AppReqExtSetApplicationDetailsNS and
            // AppResExtSetApplicationDetailsNS reach the rules further down that map them to the
            // registration namespaces. An SDK name in ReqSetApplicationDetailsNS or
            // ResSetApplicationDetailsNS then matches no rule at all and is returned unchanged.
            if (bOutFlg3)
            {
                if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                {
                    return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
                }
                if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS" ))
                {
                    return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
                }
                if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS"))
                {
                    return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResSetApplicationDetailsNS");
                }
                if (0 <= s.IndexOf(strSdkIFHeader + "ResSetApplicationDetailsNS"))
                {
                    return s.Replace(strSdkIFHeader + "ResSetApplicationDetailsNS", strMessageHeader + "AppResExtSetApplicationDetailsNS");
                }
            }

            // The CheckData types sit outside both Define prefixes, so this pair is written with
            // full literal namespaces instead of the two header fields.
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.CheckData");
            }
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_10Library.CheckData"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_10Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomApplicationSettingNS", strSdkIFHeader + "ResSetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomApplicationSettingNS", strMessageHeader + "AppResExtSetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
            // This pair has different names on the two sides: the response namespace
            // AppResExtGetDeviceInfoNS corresponds to the plain SDK namespace DeviceInfoNS.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }

                        if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }
            // This is the general custom-control rule that the exact-match blocks above override.
            // Without bOutFlg2, every type in this namespace, ControlList and CustomSetting
            // included, moves to ResGetCustomControlNS under the same type name.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }
            // Set-application names map to the SDK registration namespaces. Searching for the SDK
            // text ReqApplicationRegistrationNS and ResApplicationRegistrationNS here means
            // converting such a name back always yields the AppReqExtSetApplicationNS or
            // AppResExtSetApplicationNS form.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS" ))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS" ))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }
            // When bOutFlg3 is clear, set-details names share the registration namespaces on the
            // SDK side. Converting those names back yields the set-application forms from the
            // rules above.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS" ))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS" ))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");

            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }

            // DeviceCommunicationSettingNS, CommonLibrarySettingNS and StatusInfoNS keep the same
            // namespace name on both sides, so only the header is swapped.
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }


            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }

            // Each pair stands alone, so a new pair can go anywhere in this list unless its
            // searched text contains, or is contained in, another rule's text. In that case the
            // one placed higher wins.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetConfigFileNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetConfigFileNS", strSdkIFHeader + "ReqSetConfigFileNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetConfigFileNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetConfigFileNS", strMessageHeader + "AppReqExtSetConfigFileNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetConfigFileNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetConfigFileNS", strSdkIFHeader + "ResSetConfigFileNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetConfigFileNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetConfigFileNS", strMessageHeader + "AppResExtSetConfigFileNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtExecuteConnectNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtExecuteConnectNS", strSdkIFHeader + "ReqExecuteConnectNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqExecuteConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqExecuteConnectNS", strMessageHeader + "AppReqExtExecuteConnectNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS", strSdkIFHeader + "ReqInterruptCommunicationCheckNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqInterruptCommunicationCheckNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqInterruptCommunicationCheckNS", strMessageHeader + "AppReqExtInterruptCommunicationCheckNS");
            }


            // This is the catch-all for anything left under Define.Common on either side, for
            // example Common.CustomSettingNS types when neither custom-control flag is on.
            // CommonLibrarySettingNS names also contain this text, but the earlier rule catches
            // them first with the same result.
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCertificateNS", strSdkIFHeader + "ReqSetCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCertificateNS", strMessageHeader + "AppReqExtSetCertificateNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRemoteSetupNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRemoteSetupNS", strSdkIFHeader + "ReqSetRemoteSetupNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRemoteSetupNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetRemoteSetupNS", strMessageHeader + "AppReqExtSetRemoteSetupNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtActivateBrowserNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtActivateBrowserNS", strSdkIFHeader + "ReqActivateBrowserNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqActivateBrowserNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqActivateBrowserNS", strMessageHeader + "AppReqExtActivateBrowserNS");
            }

            // No rule matched, as for System.String or System.Int32. The name comes back as given,
            // and InstanceObject hands it to a factory unchanged.
            return s;
        }


        /// <summary>
        /// Follows a dotted path of public property names from obj and returns the object at the
        /// end of the path. Example: "ReqX.A.B" gives obj.A.B. A path with a single segment gives
        /// obj itself.
        /// </summary>
        private Object GetTargetObject(String target,Object obj)
        {
            ArrayList objs = new ArrayList();
            // The first segment is the root type's simple name, which CopyTo checks separately, so
            // the walk starts at index 1. Each step reads from the object found by the step
            // before.
            String[] targetName = target.Split('.');
            objs.Add(obj);
            for (int i = 1; i < targetName.Length; i++)
            {
                PropertyInfo prop = objs[i - 1].GetType().GetProperty(targetName[i]);
                // A name with no public property on the current type ends the walk with null, and
                // the caller treats null as nothing to copy.
                if (prop == null)
                {
                    return null;
                }
                Object subObj = prop.GetValue(objs[i - 1], null);
                // A null value partway along also gives null, so the caller cannot tell a missing
                // property from an empty one.
                if (subObj == null)
                {
                    return null;
                }
                objs.Add(subObj);
            }

            return objs[objs.Count - 1];
        }

        /// <summary>
        /// Creates an empty object of the counterpart type for a full type name. It chooses the
        /// factory of the target side and passes it the name already converted by ConvertFullName.
        /// </summary>
        private Object InstanceObject(String typeName)
        {
            // A string is returned as an empty string directly without going through a factory.
            // AToB then compares the names, finds a System type and hands back the source string
            // itself.
            if (typeName == "System.String")
            {
                return "";
            }

            // A message-side name is converted to its SDK name and built with the Instance type
            // resolved in this namespace. Any other name, including SDK names and System names
            // such as System.Int32, goes to the message library's Instance with its converted
            // name.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_10Library"))
            {
                Instance ins = new Instance();
                return ins.Create(ConvertFullName(typeName));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Instance ins = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Instance();
                return ins.Create(ConvertFullName(typeName));
            }
        }
        /// <summary>arrayをobjectに変更</summary>
        /// <param name="obj">入力</param>
        /// <returns>出力</returns>
        private Object[] SeparateObject(Object obj)
        {
            // A null input gives null rather than an exception.
            if (obj == null)
            {
                return null;
            }

            // The length test keeps Substring from throwing on short names. A System type is cast
            // straight to Object[], which succeeds for arrays of reference types such as String[]
            // and throws InvalidCastException for other System objects.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (Object[])obj;
            }

            // Unlike InstanceObject, the factory here is chosen by the object's own side and no
            // name conversion takes place before Separate is called.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_10Library"))
            {
                Instance ins = new Instance();
                return ins.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Instance ins = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Instance();
                return ins.Separate(obj);
            }
        }

        /// <summary>
        /// Writes Value into the property at the end of the dotted path str, whose first element is
        /// the root type name and is skipped. Returns false when a property name along the path
        /// does not exist.
        /// </summary>
        private bool SetValue(Object obj, String[] str, Object Value)
        {
            ArrayList objs = new ArrayList();
            objs.Add(obj);
            PropertyInfo prop = null;
           
            // Every segment but the last is only read, to reach the parent object, so the last
            // segment is the only property assigned.
            for (int i = 1; i < str.Length; i++)
            {
                prop = objs[i - 1].GetType().GetProperty(str[i]);
                if (prop == null)
                {
                    // Nothing has been assigned yet when this return happens, because the one
                    // write is at the final segment, so a false result leaves obj unchanged.
                    return false;
                }

                if (i + 1 == str.Length)
                {
                    // At the final step objs[objs.Count - 1] is the same object as objs[i - 1],
                    // the parent that owns the target property.
                    prop.SetValue(objs[objs.Count - 1], Value, null);
                }
                else
                {
                    Object subObj = prop.GetValue(objs[i - 1], null);
                    objs.Add(subObj);
                }
            }
            // A path with only the root segment never enters the loop and returns true without
            // writing anything.
            return true;
        }


        /// <summary>指定された値をコピーを行う</summary>
        /// <param name="input">入力値格納情報</param>
        /// <param name="output">出力比較用情報</param>
        public bool CopyTo(bool bTo,String [,] table, Object input, Object output)
        {
            // A null input or output is rejected before any row is read, so no partial copy has
            // taken place.
            if (input == null)
            {
                throw new System.ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new System.ArgumentNullException("output");
            }

            //変換したコレクションから情報取得し、分解し再度新規作成
            int fromCnt = 0, toCnt = 0;
            // bTo chooses which column is the source. With bTo true, column 1 is read from input
            // and column 0 is written on output. With false, the direction is reversed.
            if (bTo)
            {
                fromCnt = 1;
            }
            else
            {
                toCnt = 1;
                
            }
            // For a two-dimensional array Length counts every cell. A table of 3 rows has Length
            // 6, and 6 / 2 gives 3 iterations, one per row.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The source object is looked up before the row is checked against the root types,
                // so a row that is then skipped has still been walked on the input.
                Object objFrom = GetTargetObject(table[i, fromCnt], input);
                Object objTo = null;

                // A row applies only when the first segment of each path equals the simple class
                // name of output and of input. This lets one table hold rows for several message
                // types, and only the rows of the current pair are copied.
                if (output.GetType().Name == table[i, toCnt].Split('.')[0])
                {
                    if (input.GetType().Name == table[i, fromCnt].Split('.')[0])
                    {
                        // This existing value is only the starting reference. AToB replaces it
                        // with a newly created instance whenever objFrom is not null.
                        objTo = GetTargetObject(table[i, toCnt], output);
                        // AToB returns false for a null or array source, or when no counterpart
                        // could be created. In those cases the output property keeps its current
                        // value.
                        if (AToB(objFrom, ref objTo))
                        {

                            // The result of SetValue is ignored, so a to-path whose properties do
                            // not exist on output is skipped without notice.
                            SetValue(output, table[i, toCnt].Split('.'), objTo);
                        }
                    }
                }
            }
            

            // The result is true whenever the two null checks pass, even if no row matched.
            // Failures within a row are not reported.
            return true;
        }

        /// <summary>Ａ値からＢ値にコピー</summary>
        /// <param name="objA">ソースオブジェクト</param>
        /// <param name="objB">コピー先オブジェクト</param>
        public bool AToB(Object objA, ref Object objB)
        {
            // A null source returns false, which tells callers to leave the destination as it is.
            // The incoming objB is then not touched.
            if (objA != null)
            {
                // Arrays are never copied. The caller's destination keeps its value, and so does a
                // destination property when AToB recurses.
                if (objA.GetType().IsArray)
                {
                    //配列型のチェックはしない
                    return false;
                }

                // The destination is always rebuilt from the source's counterpart type, so
                // whatever objB held on entry is dropped.
                objB = InstanceObject(objA.GetType().FullName);

                // The factory found no counterpart, for example when the converted name names no
                // type it can create.
                if (objB == null)
                {
                    return false;
                }

                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }

                // Only the simple class names are compared, because the two sides use the same
                // class names in different namespaces. If they differ, the new but unfilled
                // instance is returned with true.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    //System　何もしない
                    if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        objB = objA;
                        return true;

                    }

                    //オブジェクトの属性情報を取得する
                    foreach (PropertyInfo propClassA in objA.GetType().GetProperties())
                    {
                        PropertyInfo propClassB = objB.GetType().GetProperty(propClassA.Name);

                        if (propClassB == null)
                        {
                            // A property of A that has no property of the same name on B is
                            // skipped, and the loop goes on with the next property.
                            continue;
                        }

                        // B's current value is passed in only because the parameter is by
                        // reference. The recursive call overwrites it unless A's value is null or
                        // an array.
                        Object objSetB = propClassB.GetValue(objB, null);
                        if (AToB(propClassA.GetValue(objA, null), ref objSetB))
                        {
                            // The property is written only when the recursion reports success, so
                            // null or array values in A leave B's property as the factory created
                            // it.
                            propClassB.SetValue(objB, objSetB, null);
                        }
                    }
                }
                // The result is true once a counterpart exists, even if some properties were
                // skipped along the way.
                return true;
            }
            return false;
        }

        #endregion

    }
}
