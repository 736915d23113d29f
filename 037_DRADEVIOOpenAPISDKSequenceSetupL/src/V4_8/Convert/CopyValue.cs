/*
 * Copies data by reflection between two parallel families of types: those under the
 * MessageSetup4_8Library Define namespace and those under the SequenceSetupLibrary Define
 * namespace. CopyTo drives it from a two-column table of dotted paths, reading each source value
 * with GetTargetObject and writing the result with SetValue. In between, AToB builds a counterpart
 * object of the other family and fills it property by property, recursing into nested objects.
 * InstanceObject names that counterpart by passing the source type's full name through
 * ConvertFullName, a fixed, ordered list of namespace swaps. The public flags on an instance
 * change some of those swaps, so they must be set before CopyTo is called, and they stay as set
 * for later calls.
 */
using System;
using System.Reflection;
using System.Collections;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// The only state is two namespace prefixes fixed in the constructor and three public mapping
    /// flags; the flags are not reset between calls, so an instance reused for another copy keeps
    /// whatever mapping they last selected.
    /// </summary>
    class CopyValue
    {

        /// <summary>
        /// ヘッダ
        /// </summary>
        string strMessageHeader;

        /// <summary>
        /// ヘッダ
        /// </summary>
        string strSdkIFHeader;

        /// <summary>
        /// InstanceからではなくCustomSettingの場合フラグON
        /// </summary>
        public bool bOutFlg;

        /// <summary>
        /// InstanceからではなくCustomSettingの場合フラグON
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// SetApplicationDetailsの場合フラグON
        /// </summary>
        public bool bOutFlg3;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // All three flags start off, so until a caller sets them only the general mapping
            // chain in ConvertFullName applies.
            bOutFlg = false;
            bOutFlg2 = false;
            bOutFlg3 = false;
            // Both prefixes end with a dot, so ConvertFullName can append a namespace name such as
            // "StatusInfoNS" directly and compare or replace the result against full type names.
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
        }

        /// <summary>
        /// フルネーム変換
        /// </summary>
        /// <param name="s">フルネーム</param>
        /// <returns>変換されたフルネーム</returns>
        string ConvertFullName(string s)
        {
            // ConvertFullName returns s with one namespace swapped for its counterpart, in
            // whichever direction s is written; each branch returns at once, so the first branch
            // that matches decides the result and branch order matters. The flag blocks come first
            // so that, when set, they override the general chain below. This bOutFlg block and the
            // bOutFlg2 block use exact string equality, so only these two type names are
            // redirected; a longer name under the same namespace falls through to the general
            // chain.
            if (bOutFlg)
            {
                //Define.AppReqExtSetCustomControlNS.ControlList → SDKSequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList
                //Define.AppReqExtSetCustomControlNS.CustomSetting → SDKSequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    // Worked case: with bOutFlg on, the message prefix plus
                    // "AppReqExtSetCustomControlNS.ControlList" becomes the SDK prefix plus
                    // "Common.CustomSettingNS.ControlList"; with it off, the same input reaches
                    // the general AppReqExtSetCustomControlNS branch and becomes the SDK prefix
                    // plus "ReqSetCustomControlNS.ControlList".
                    return (strSdkIFHeader + "Common.CustomSettingNS.ControlList");
                }
                else if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting");
                }

                //SDKSequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList → Define.AppReqExtSetCustomControlNS.ControlList
                //SDKSequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting → Define.AppReqExtSetCustomControlNS.CustomSetting
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // Reverse direction of the same pair: without bOutFlg, the SDK prefix plus
                    // "Common.CustomSettingNS.ControlList" would instead be caught by the general
                    // Common branch and keep "Common.CustomSettingNS.ControlList" under the
                    // message prefix.
                    return (strMessageHeader + "AppReqExtSetCustomControlNS.ControlList");
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return (strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting");
                }
            }
            // Same two exact names as the bOutFlg block, but tied to AppResExtGetCustomControlNS.
            // If both flags are on, SDK-side CustomSettingNS names map back to
            // AppReqExtSetCustomControlNS, because the bOutFlg block is tested first and returns.
            if (bOutFlg2)
            {
                //Define.AppResExtGetCustomControlNS.ControlList → SDKSequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList
                //Define.AppResExtGetCustomControlNS.CustomSetting → SDKSequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    return (strSdkIFHeader + "Common.CustomSettingNS.ControlList");
                }
                else if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    return(strSdkIFHeader + "Common.CustomSettingNS.CustomSetting");
                }
                //SDKSequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList → Define.AppResExtGetCustomControlNS.ControlList
                //SDKSequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting → Define.AppResExtGetCustomControlNS.CustomSetting
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return (strMessageHeader + "AppResExtGetCustomControlNS.ControlList");
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return (strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting");
                }
            }
            // Unlike the two blocks above, this one matches with IndexOf and rewrites with
            // Replace, so every name under these namespaces, nested types included, is redirected.
            // With bOutFlg3 off, AppReqExtSetApplicationDetailsNS names fall to the general chain
            // and map to ReqApplicationRegistrationNS instead of ReqSetApplicationDetailsNS.
            if (bOutFlg3)
            {
                //Define.AppReqExtSetApplicationDetailsNS ⇔ SDKSequenceSetupLibrary.Define.ReqSetApplicationDetailsNS
                if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                {
                    return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
                }
                else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
                {
                    return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
                }
                //Define.AppResExtSetApplicationDetailsNS ⇔ SDKSequenceSetupLibrary.Define.ResSetApplicationDetailsNS
                else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS"))
                {
                    return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResSetApplicationDetailsNS");
                }
                else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetApplicationDetailsNS"))
                {
                    return s.Replace(strSdkIFHeader + "ResSetApplicationDetailsNS", strMessageHeader + "AppResExtSetApplicationDetailsNS");
                }
            }

            // General chain: each namespace has a message-to-SDK test followed by its
            // SDK-to-message test, and each test checks whether the prefixed name occurs anywhere
            // in s. Replace then swaps every occurrence of that prefixed name in s. The CheckData
            // pair uses its own full namespace names rather than the two header fields, so it
            // covers types outside either Define namespace.
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.CheckData");
            }
            else if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_8Library.CheckData"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_8Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData");
            }
            //AppReqExtDeleteApplicationNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
                // Most pairs drop the "AppReqExt" or "AppResExt" part on the SDK side and keep
                // "Req" or "Res". For example, the message prefix plus
                // "AppReqExtDeleteApplicationNS.X" becomes the SDK prefix plus
                // "ReqDeleteApplicationNS.X".
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }
            //AppResExtDeleteApplicationNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS") ;
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }
            //AppReqExtSetCustomApplicationSettingNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
            //AppResExtSetCustomApplicationSettingNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomApplicationSettingNS", strSdkIFHeader + "ResSetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomApplicationSettingNS", strMessageHeader + "AppResExtSetCustomApplicationSettingNS");
            }
            //AppReqExtGetCustomApplicationSettingNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");
            }
            //AppResExtGetCustomApplicationSettingNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
            //AppResExtGetDeviceInfoNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                // This pair does not follow the Req/Res pattern: the message namespace
                // AppResExtGetDeviceInfoNS corresponds to the SDK namespace "DeviceInfoNS", with
                // no Res prefix.
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            //AppReqExtGetApplicationDetailsNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }
            //AppResExtGetApplicationDetailsNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }
            //AppResExtGetApplicationListNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }
            //AppResExtGetCustomControlNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }
            //AppReqExtGetCustomControlNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }
            //AppReqExtGetIconNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }
            //AppResExtGetIconNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }
            //AppResExtSetIconNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }
            //AppReqExtSetIconNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }
            //AppReqExtSetApplicationNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                // Both AppReqExtSetApplicationNS and AppReqExtSetApplicationDetailsNS map forward
                // to ReqApplicationRegistrationNS. The same holds for the Res pair below, so two
                // message namespaces share one SDK target here unless bOutFlg3 redirects the
                // Details names first.
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }
            //AppResExtSetApplicationNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }
            //AppReqExtSetApplicationDetailsNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            //AppResExtSetApplicationDetailsNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationDetailsNS");
            }
            //AppResExtSetCustomControlNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }
            //AppReqExtSetCustomControlNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }
            //AppReqExtGetLanguageDataNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }
            //AppResExtGetLanguageDataNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }
            //AppReqExtSetLanguageDataNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }
            //AppReqExtDeleteLanguageDataNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }
            //DeviceCommunicationSettingNS
            else if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                // These three namespaces, DeviceCommunicationSettingNS, CommonLibrarySettingNS and
                // StatusInfoNS, have the same name on both sides, so only the header part of the
                // full name changes.
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
            //CommonLibrarySettingNS
            else if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }
            //StatusInfoNS
            else if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }
            //AppReqExtSetDeviceSettingNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }
            //AppReqExtSetAccountMapConfigurationNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }
            //AppReqExtSetAccountMapNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            }
            //AppReqExtRebootNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            }
            //AppReqExtGetDeviceSettingNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }
            //AppReqExtGetAccountMapConfigurationNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }
            //AppReqExtGetAccountMapNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            }
            //AppReqExtGetBrowserApplicationCertificateNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            }
            //AppReqExtSetBrowserApplicationCertificateNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            }
            //AppReqExtSetConfigFileNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetConfigFileNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetConfigFileNS", strSdkIFHeader + "ReqSetConfigFileNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetConfigFileNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetConfigFileNS", strMessageHeader + "AppReqExtSetConfigFileNS");
            }
            //AppResExtSetConfigFileNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetConfigFileNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetConfigFileNS", strSdkIFHeader + "ResSetConfigFileNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetConfigFileNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetConfigFileNS", strMessageHeader + "AppResExtSetConfigFileNS");
            }
            //Common
            else if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                // The message prefix plus "Common" is also a prefix of CommonLibrarySettingNS
                // names, but those are caught by the earlier branch; either substitution would
                // give the same text. With the flags off, Common.CustomSettingNS names are swapped
                // here as well.
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
            //AppReqExtDeleteIconNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS");
            }
            //AppReqExtSetRestrictionListNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            }
            //AppReqExtSetCertificateNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCertificateNS", strSdkIFHeader + "ReqSetCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCertificateNS", strMessageHeader + "AppReqExtSetCertificateNS");
            }
            //AppReqExtSetRemoteSetupNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRemoteSetupNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRemoteSetupNS", strSdkIFHeader + "ReqSetRemoteSetupNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRemoteSetupNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetRemoteSetupNS", strMessageHeader + "AppReqExtSetRemoteSetupNS");
            }
            //AppReqExtActivateBrowserNS
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtActivateBrowserNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtActivateBrowserNS", strSdkIFHeader + "ReqActivateBrowserNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqActivateBrowserNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqActivateBrowserNS", strMessageHeader + "AppReqExtActivateBrowserNS");
            }
            // Names that match no branch come back unchanged, for example "System.Int32";
            // InstanceObject then passes such a name on as it is.
            return (s);
        }


        /// <summary>
        /// フルネームに該当するオブジェクトを取得する
        /// </summary>
        /// <param name="target">フルネーム</param>
        /// <param name="obj">オブジェクト</param>
        /// <returns>フルネームに該当するオブジェクト</returns>
        object GetTargetObject(string target, object obj)
        {
            // GetTargetObject walks a dotted path by public property lookup and returns the object
            // at its end. Worked case: for "Root.A.B", split gives {"Root","A","B"}; step 1 reads
            // obj.A, step 2 reads that value's B, and the B value is returned.
            ArrayList array = new ArrayList();
            string a = target;
            string[] split = a.Split('.');

            array.Add(obj);
            // The walk starts at index 1 because the first segment names the root object's type,
            // not a property; CopyTo compares that segment with the root type's Name separately.
            for (int pos = 1; pos < split.Length; pos++)
            {
                PropertyInfo pi = array[pos - 1].GetType().GetProperty(split[pos]);
                // A missing property and a null value both give null, so the caller cannot tell a
                // broken path from an empty value; AToB treats both the same and returns false.
                if (pi == null)
                {
                    //プロパティが無い
                    return (null);
                }
                object target2 = pi.GetValue(array[pos - 1], null);
                if (target2 == null)
                {
                    //プロパティの値がNULL
                    return (null);
                }
                else
                {
                    array.Add(target2);
                }
            }
            // For a path with a single segment the loop never runs and the root object itself is
            // returned.
            return (array[array.Count - 1]);
        }

        /// <summary>
        /// あたらしいInstanceを作る。
        /// </summary>
        /// <param name="typeName">型のフルネーム</param>
        /// <returns>作成されたInstance</returns>
        object InstanceObject(string typeName) {
            // InstanceObject creates an empty object of the counterpart type for typeName. A
            // string is created directly as "", so in AToB its Name "String" matches the source
            // and the source string itself is then passed through.
            if (typeName == "System.String") {
                return ("");
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_8Library"))
            {
                // A name from the message library is first converted to its SDK-side full name and
                // then created with the unqualified Instance. For example, the message prefix plus
                // "AppReqExtSetIconNS.X" is created as the SDK prefix plus "ReqSetIconNS.X".
                Instance sequenceInstance = new Instance();
                return (sequenceInstance.Create(ConvertFullName(typeName)));
            }
            else {
                // Every other name goes to the MessageSetup4_8Library Instance after conversion:
                // SDK-side names, which convert to message-side names, and System types other than
                // String, which ConvertFullName leaves unchanged.
                DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Instance messageInstance 
                    = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Instance();
                return (messageInstance.Create(ConvertFullName(typeName)));
            }

        }

        /// <summary>
        /// 配列に分からけする
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>配列に分からけされたオブジェクト</returns>
        object[] SeparateObject(object obj)
        {
            // SeparateObject splits obj into an object array, choosing the helper from the
            // object's full type name in the same way InstanceObject does, but without any name
            // conversion.
            if (obj == null)
            {
                return (null);
            }
            else if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // A type whose full name starts with "System." is cast straight to object[]; the
                // length test of 7 is the length of "System.", so the Substring call cannot run
                // past the end of the name.
                return ((object[])obj);
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_8Library"))
            {
                // Objects from the message library are handed to the unqualified Instance; all
                // others, including SDK-side objects, go to the MessageSetup4_8Library Instance in
                // the final branch.
                Instance sequenceInstance = new Instance();
                return (sequenceInstance.Separate(obj));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Instance messageInstance
                    = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Instance();
                return (messageInstance.Separate(obj));
            }
        }

        /// <summary>
        /// プロパティにValueを設定する
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <param name="str">文字列</param>
        /// <param name="Value">値</param>
        bool SetValue(object obj, string[] str, object Value)
        {
            // SetValue walks the same dotted path as GetTargetObject, then assigns Value to the
            // last property. Worked case: for {"Root","A","B"}, step 1 reads obj.A and stores it,
            // step 2 sets B on that stored object. It returns false if any property is missing;
            // since the only write happens at the final step, a false result means nothing was
            // written. A single-segment path writes nothing and still returns true.
            ArrayList array = new ArrayList();
            array.Add(obj);

            PropertyInfo pi = null;
            for (int loopPos = 1; loopPos < str.Length; ++loopPos)
            {
                pi = array[loopPos - 1].GetType().GetProperty(str[loopPos]);
                if (pi == null)
                {
                    return (false);
                }
                // On the last segment, array holds exactly loopPos entries, one for the root and
                // one for each earlier step, so array[array.Count - 1] is the same object as
                // array[loopPos - 1], the owner of the property being set.
                if (loopPos + 1 == str.Length)
                {
                    pi.SetValue(array[array.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate values are read, not created, so the path up to the last
                    // property must already exist on the destination object.
                    array.Add(pi.GetValue(array[loopPos - 1], null));
                }
            }
            return (true);
        }

        /// <summary>
        /// BからAにデータを上書きする
        /// </summary>
        /// <param name="bTo">変換方向</param>
        /// <param name="table">テーブル</param>
        /// <param name="input">入力オブジェクト</param>
        /// <param name="output">出力オブジェクト</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            int pos0, pos1;
            // Both objects are required because their type names are compared with the table's
            // root segments; a null argument raises ArgumentNullException before anything is
            // copied.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            else if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // The direction chooses which table column is read and which is written. With bTo
            // true, column 1 is the source path and column 0 the destination; with bTo false it is
            // the reverse. Example: for the row {"P.X", "Q.Y"} and bTo false, input.X is read and
            // the copied result is written to output.Y.
            pos0 = 0; pos1 = 0;
            if (bTo)
            {
                pos0 = 1;
            }
            else
            {
                pos1 = 1;
            }

            // The table is taken to have two columns, so the row count is its Length halved: a
            // string[3,2] table has Length 6 and gives 3 rows.
            for (int pos = 0; pos < table.Length / 2; ++pos)
            {
                // The source path is read for every row, before the root checks below decide
                // whether the row applies to these two objects.
                object inputObject = GetTargetObject(table[pos, pos0], input);
                object outputObject = null;
                // A row is used only when the first segment of each path equals the short Name of
                // the output and input types. Rows whose roots name other types are skipped, so a
                // single table can list paths for several pairs of root types.
                if (output.GetType().Name == table[pos, pos1].Split('.')[0])
                {
                    if (input.GetType().Name == table[pos, pos0].Split('.')[0])
                    {
                        //メインオブジェクト
                        outputObject = GetTargetObject(table[pos, pos1], output);
                        // AToB builds a fresh counterpart of inputObject into outputObject. If
                        // inputObject is null or an array, AToB returns false and the destination
                        // property keeps its current value.
                        if (AToB(inputObject, ref outputObject))
                        {
                            // A false from SetValue, caused by a property missing on the
                            // destination path, leaves that row unwritten, and the loop goes on to
                            // the next row.
                            SetValue(output, table[pos, pos1].Split('.'), outputObject);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// AからBに書き込む
        /// </summary>
        /// <param name="objA">オブジェクトA</param>
        /// <param name="objB">オブジェクトB</param>
        /// <returns>成否</returns>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false without touching objB, so callers keep whatever value
            // they already hold.
            if (objA != null)
            {
                // Arrays are not copied: the method returns false, and the caller keeps its
                // existing value for that property.
                if (objA.GetType().IsArray)
                {
                    return (false);
                }
                // objB is replaced by a newly created instance of the counterpart type, so any
                // value the caller passed in is discarded. For example, a source whose type is the
                // message prefix plus "AppReqExtSetIconNS.X" yields a new object whose type is the
                // SDK prefix plus "ReqSetIconNS.X".
                objB = InstanceObject(objA.GetType().FullName);
                if (objB == null)
                {
                    return (false);
                }
                else if (objA.GetType() == null || objB.GetType() == null)
                {
                    return (false);
                }

                // Types are compared by short Name only, so a class and its counterpart in the
                // parallel namespace count as matching. If the names differ, no properties are
                // copied, and the method still returns true with the blank new instance in objB.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // For System types the source value itself is passed on instead of being
                    // copied property by property; this is where each branch of the recursion ends
                    // for strings and other System-typed values.
                    if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        objB = objA;
                        return (true);
                    }
                    else
                    {
                        // Properties are copied in the order GetProperties returns them, recursing
                        // into each value. A property that objB's type lacks is skipped, and the
                        // loop goes on with the next one. A property that AToB rejects (null or
                        // array) keeps its created value.
                        foreach (PropertyInfo pi in objA.GetType().GetProperties())
                        {
                            PropertyInfo piB = objB.GetType().GetProperty(pi.Name);
                            if (piB == null)
                            {
                                // 同名の種類がない
                                continue;
                            }
                            else
                            {
                                // objBValue starts as the property's value on the freshly created
                                // instance. The recursive call replaces it whenever the source
                                // value is non-null and not an array, so recursion goes down one
                                // level for each nested non-System object.
                                object objBValue = piB.GetValue(objB, null);
                                if (AToB(pi.GetValue(objA, null), ref objBValue))
                                {
                                    piB.SetValue(objB, objBValue, null);
                                }
                            }

                        }
                    }
                }
                // True is returned whenever a counterpart object was created. This includes the
                // case where the short names differed and objB is still blank, so CopyTo will
                // write that blank object to the destination.
                return (true);
            }
            else
            {
                return (false);
            }
        }
    }
}
