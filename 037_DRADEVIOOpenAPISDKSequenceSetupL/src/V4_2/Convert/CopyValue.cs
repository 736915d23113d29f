/*
 * Copies values between paired object models from two libraries by reflection, mapping each type's
 * full name to its counterpart in the other namespace. CopyTo walks a two-column table of dotted
 * property paths. It reads each source value with GetTargetObject, rebuilds it through AToB and
 * writes it back with SetValue. AToB asks InstanceObject for a new counterpart object, whose type
 * name comes from ConvertFullName, then copies same-named public properties recursively. The three
 * public flags change how ConvertFullName maps a few names, so they must be set before CopyTo or
 * AToB runs.
 */
using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// Keeps no state between copies beyond the two namespace prefixes and the three flags; the
    /// flags are read on every ConvertFullName call, so changing them alters the mapping used by
    /// every later copy.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Namespace prefix of the message-side types; it ends in a dot, so appending a name such
        /// as "AppReqExtRebootNS" yields the start of a full type name.
        /// </summary>
        private string strMessageHeader ="DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.";
        /// <summary>
        /// Namespace prefix of the SDK-side types; ConvertFullName swaps one prefix plus a suffix
        /// for the other prefix plus its matching suffix.
        /// </summary>
        private string strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
        /// <summary>
        /// When true, ConvertFullName first maps the exact names ControlList and CustomSetting
        /// under AppReqExtSetCustomControlNS to and from Common.CustomSettingNS, before the general
        /// rules run.
        /// </summary>
        public bool bOutFlg = false;
        /// <summary>
        /// Like bOutFlg but for AppResExtGetCustomControlNS; if both are set, SDK-side
        /// CustomSettingNS names map to the AppReqExtSetCustomControlNS names, because the bOutFlg
        /// block is checked first.
        /// </summary>
        public bool bOutFlg2 = false;
        /// <summary>
        /// When true, names under the SetApplicationDetails namespaces map to
        /// ReqSetApplicationDetailsNS and ResSetApplicationDetailsNS instead of the
        /// ApplicationRegistration names that the general rules give them.
        /// </summary>
        public bool bOutFlg3 = false;
        /// <summary>
        /// All three flags start false, so a new instance uses only the general mapping rules.
        /// </summary>
        public  CopyValue()
        {
        }
        /// <summary>
        /// Maps a full type name from one side to the other by testing fixed patterns in order and
        /// returning at the first match, so the order is part of the rule. s must not be null,
        /// because the substring tests call s.IndexOf. Example with no flags:
        /// "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.AppReqExtRebootNS.X" reaches the
        /// Reboot rule and becomes "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.X".
        /// </summary>
        private string ConvertFullName(string s){
            if( bOutFlg )
            {
                // The flag blocks for the custom-control names compare whole strings with ==, so
                // only these exact class names match; a longer name containing them falls through
                // to the substring rules below.
                if( s == (strMessageHeader + "AppReqExtSetCustomControlNS.ControlList" )){
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if( s ==(strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")){
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if( s == (strSdkIFHeader + "Common.CustomSettingNS.ControlList") ){
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                else if( s ==(strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")){
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            if( bOutFlg2 )
            {
                if( s == (strMessageHeader + "AppResExtGetCustomControlNS.ControlList" )){
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if( s ==(strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")){
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if( s == (strSdkIFHeader + "Common.CustomSettingNS.ControlList") ){
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                else if( s ==(strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")){
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }
            if( bOutFlg3 )
            {
                // From here on, matching is by substring: IndexOf returns -1 when the pattern is
                // absent, so 0 <= IndexOf means it occurs anywhere in s. Replace then rewrites
                // every occurrence of that pattern, including one inside a generic type argument.
                if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                {
                    // Everything after the namespace part is kept, so a nested class name such as
                    // AppReqExtSetApplicationDetailsNS.X becomes ReqSetApplicationDetailsNS.X.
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
            // General rules, checked after the flag blocks. Only the one pattern that matched is
            // replaced, so in a name that contains two different mapped namespaces, only the
            // first-listed one is converted. The CheckData pair swaps the whole library names
            // rather than the Define prefixes.
            if( 0 <= s.IndexOf( "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData" )){
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData","DRADEVIO.OpenAPISDK.MessageSetup4_2Library.CheckData");
            }
            else if( 0 <= s.IndexOf( "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.CheckData" )){
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_2Library.CheckData","DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
                // Each rule comes as a pair, one per direction: the message-side name carries
                // AppReqExt or AppResExt, and the SDK-side name carries Req or Res, with the rest
                // of the name unchanged.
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
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomApplicationSettingNS", strSdkIFHeader + "ResSetCustomApplicationSettingNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomApplicationSettingNS", strMessageHeader + "AppResExtSetCustomApplicationSettingNS");
            }
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");
            }
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                 return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
            //GetDeviceInfo
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                // Device info has no request pair here: the message-side response namespace maps
                // to DeviceInfoNS, and DeviceInfoNS maps back to the response name.
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            //GetApplicationDetails
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }
            //GetApplicationList
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }
            //GetCustomControl
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }
            //GetIcon
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }
            //SetIcon
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }
            //SetApplication
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                // AppReqExtSetApplicationNS is not a substring of
                // AppReqExtSetApplicationDetailsNS, because Details comes between Application and
                // NS, so the two request namespaces are told apart despite their shared stem.
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }
            //SetApplicationDetails
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                // A message-side SetApplicationDetails name gets here only when bOutFlg3 is false,
                // and it then maps to ReqApplicationRegistrationNS, the same SDK name that
                // SetApplication uses.
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationDetailsNS");
            }
            //SetCustomControl
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }
            //GetLanguageData
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }
            //SetLanguageData
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }
            //DeleteLanguageData
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }
            else if ( 0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                // These three namespaces have the same name on both sides, so only the header
                // prefix changes.
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
            else if ( 0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }
            else if ( 0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }
            //SetDeviceSetting
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }
            //SetAccountMapConfiguration
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }
            //SetAccountMap
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
            {
                // AppReqExtSetAccountMapNS does not occur inside
                // AppReqExtSetAccountMapConfigurationNS, since NS must follow Map directly, so the
                // order of these two pairs does not change the result.
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            }
            //Reboot
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            }
            //GetDeviceSetting
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }
            //GetAccountMapConfiguration
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }
            //GetAccountMap
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            }
            //GetBrowserApplicationCertificate
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            }
            //SetBrowserApplicationCertificate
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            }
            //SetConfigFile
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetConfigFileNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetConfigFileNS", strSdkIFHeader + "ReqSetConfigFileNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetConfigFileNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetConfigFileNS", strMessageHeader + "AppReqExtSetConfigFileNS");
            }
            else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetConfigFileNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetConfigFileNS", strSdkIFHeader + "ResSetConfigFileNS");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResSetConfigFileNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetConfigFileNS", strMessageHeader + "AppResExtSetConfigFileNS");
            }
            //その他変更が軽微のもの
            else if ( 0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                // Catch-all for the Common namespace, placed after the specific rules: a name
                // under Common on either side only has its header swapped. Without bOutFlg,
                // "...SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList" reaches the
                // next rule and becomes
                // "...MessageSetup4_2Library.Define.Common.CustomSettingNS.ControlList".
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            else if ( 0 <= s.IndexOf(strSdkIFHeader + "Common"))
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
            //SetRestrictionList
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            }
            //SetCertificate
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCertificateNS", strSdkIFHeader + "ReqSetCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCertificateNS", strMessageHeader + "AppReqExtSetCertificateNS");
            }
            //SetRemoteSetup
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRemoteSetupNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRemoteSetupNS", strSdkIFHeader + "ReqSetRemoteSetupNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRemoteSetupNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetRemoteSetupNS", strMessageHeader + "AppReqExtSetRemoteSetupNS");
            }
            // A name that no rule matches, such as "System.String" or any type outside both
            // prefixes, is returned unchanged.
            return s;
        }
        /// <summary>
        /// Follows a dotted path of public property names from obj and returns the value at its
        /// end. It returns null as soon as a property is missing or a value along the way is null.
        /// The first segment is skipped, because CopyTo uses it for the root type's name. Example:
        /// "Req.A.B" reads obj.A, then obj.A.B; a one-segment path returns obj itself.
        /// </summary>
        private object GetTargetObject(string target,  object obj)
        {
            System.Collections.ArrayList targettree = new System.Collections.ArrayList();
            string[] objpath = target.Split( new char[]{'.'});

            // targettree starts with obj, so entry i-1 is the object the path has reached before
            // segment i.
            targettree.Add(obj);
            for (int i = 1; i < objpath.Length; i++)
            {
                // GetProperty looks up the name on the runtime type of the current object, not on
                // a declared type, so a derived object's own properties are found.
                PropertyInfo member = targettree[i-1].GetType().GetProperty(objpath[i]);
                if (member == null)
                {
                    return null;
                }
                // A null index argument reads a plain, non-indexed property.
                object tmpobj = member.GetValue(targettree[i-1],null);
                if (tmpobj == null)
                {
                    return null;
                }
                targettree.Add(tmpobj);
            }
            return targettree[targettree.Count - 1];
        }
        /// <summary>
        /// Builds an empty counterpart object for a type name: the name is converted with
        /// ConvertFullName and handed to the Create method of an Instance class. A name inside the
        /// MessageSetup4_2Library namespace goes to the unqualified Instance, and any other name
        /// goes to MessageSetup4_2Library.Instance.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            if (typeName == "System.String")
            {
                // Strings get an empty string directly instead of a factory call; AToB then
                // replaces it with the source string, because both type names are String and start
                // with System.
                return "";
            }
            else if ( 0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_2Library"))
            { //MessageSetup利用したSDKの場合
                Instance instance = new Instance();
                // Create receives the converted counterpart name, not typeName; a null result
                // makes AToB return false.
                return instance.Create(ConvertFullName(typeName));
            }
            else
            { //MessageSetup以外利用のSDKの場合
                DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Instance();
                return instance.Create(ConvertFullName(typeName));
            }
        }
        /// <summary>
        /// Splits obj into an object array: null gives null, and an object whose type is in a
        /// System namespace is cast as it stands. Any other object goes to the Separate method of
        /// the Instance class, chosen by namespace as in InstanceObject.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            else if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0 , 7) == "System.")
            {
                // The 7 < Length test ensures Substring(0, 7) has seven characters to read. The
                // cast throws InvalidCastException for a System type that is not an object[], such
                // as a string.
                return (object[])obj;
            }
            else if ( 0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_2Library"))
            { //MessageSetup利用したSDKの場合
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            else
            { //MessageSetup以外利用のSDKの場合
                DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Instance();
                return instance.Separate(obj);
            }
        }
        /// <summary>
        /// Writes Value into the property at the end of a dotted path below obj, skipping the first
        /// segment as GetTargetObject does. It returns false when a property name is not found and
        /// true otherwise, including for a one-segment path, where nothing is written. Intermediate
        /// values are not tested for null, so every object on the path before the last segment must
        /// exist.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {

            System.Collections.ArrayList targettree = new System.Collections.ArrayList();
            targettree.Add(obj);

            PropertyInfo member = null;
            for (int i = 1; i < str.Length; i++)
            {
                member = targettree[i-1].GetType().GetProperty(str[i]);
                if (member == null)
                {
                    return false;
                }
                if (i + 1 == str.Length)
                {

                    // The newest entry in targettree is the parent reached by the earlier
                    // segments. Example: for "Res.A.B", i = 1 adds obj.A, and i = 2 sets obj.A.B
                    // to Value.
                    member.SetValue(targettree[targettree.Count-1], Value, null);
                }
                else
                {
                    object tmpobj = member.GetValue(targettree[i-1], null);
                    targettree.Add(tmpobj);
                }
            }
            return true;
        }
        /// <summary>
        /// Copies each mapped value named in a two-column table from input into output. Each row
        /// holds a dotted path for each side, whose first segment is the short type name of the
        /// root object, and bTo picks which column is read and which is written. A row is applied
        /// only when both first segments equal the short names of input's and output's types, so
        /// one table can list pairs for several root types.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, Object input, Object output)
        {
	        if (input == null) {
		        throw new ArgumentNullException("input");
	        }
	        if (output == null) {
		        throw new ArgumentNullException("output");
	        }
            int IN;
            int Out;
            if (bTo)
            {
                // With bTo true, column 1 is the source and column 0 is the target; with bTo false
                // the roles swap, so the same table serves both directions.
                IN = 1; Out = 0;
            }
            else
            {
                IN = 0; Out = 1;
            }

            // table.Length counts every element of the two-dimensional array, so for a two-column
            // table, halving it gives the row count: a 3 by 2 table has Length 6 and runs rows 0
            // to 2.
            for (int i = 0; i < table.Length/2; i++) {
                // wo is the source value, or null when the path breaks; a null wo makes AToB
                // return false, so the target property is left as it was.
                object wo = GetTargetObject(table[i, IN], input);
                Object cObject = null;

                // The first path segment is compared with the type's Name, which carries no
                // namespace, so matching does not depend on which library the root type comes
                // from.
                if (output.GetType().Name == table[i,Out].Split(new char[] {'.'})[0])
                {
                    if (input.GetType().Name == table[i, IN].Split(new char[] { '.' })[0])
                    {
                        //目的のオブジェクトを実体を取得し作成する
                        cObject = GetTargetObject(table[i, Out], output);
                        // AToB replaces cObject with a freshly built counterpart of wo, and only
                        // on success is that object written to the target path.
                        if (AToB(wo, ref cObject) == true)
                        {
                            // SetValue walks the target path again from output and assigns the new
                            // object to the last property on it.
                            SetValue(output, table[i, Out].Split(new char[] { '.' }), cObject);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds objB as a new counterpart of objA and fills it from objA's public properties,
        /// recursing into each one. Null and array values return false, so the caller keeps its own
        /// value for them. Example: an object with a string property Name and an object property
        /// Detail gets a counterpart whose Name is the same string and whose Detail is rebuilt by a
        /// recursive call.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (objA == null)
                return false;

            if (objA.GetType().IsArray)
                return false;

	        // Whatever objB held on entry is discarded here, so the ref argument serves as the
	        // output slot.
	        objB = InstanceObject(objA.GetType().FullName);
	        if (objB == null) {
		        return false;
	        }

	        if (objA.GetType() == null || objB.GetType() == null) {
		        return false;
	        }

	        // Only types with the same short name are filled; if the converted type has another
	        // name, true is still returned and the caller stores the new, unfilled object.
	        if (objA.GetType().Name == objB.GetType().Name) {
                if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                {
                    // System types are not rebuilt: objB takes the very object objA holds, and the
                    // instance made above is dropped.
                    objB = objA;

			        return true;
		        }
		        // Each public property of objA's runtime type is matched to objB's property by
		        // name only, not by property type.
		        foreach (PropertyInfo member in objA.GetType().GetProperties()) {
			        PropertyInfo bmember = objB.GetType().GetProperty(member.Name);
			        if (bmember == null) {
				        // A source property with no same-named target property is skipped, and
				        // the copy goes on with the properties that GetProperties lists after it.
				        continue;
			        }
			        object Bmember = bmember.GetValue(objB,null);
			        // A false result, as for a null or array source value, leaves objB's property
			        // with whatever value the new instance was created with.
			        if (AToB(member.GetValue(objA, null), ref Bmember)) {
				        bmember.SetValue(objB, Bmember, null);
			        }
		        }
	        }
	        return true;
        }
    }
}
