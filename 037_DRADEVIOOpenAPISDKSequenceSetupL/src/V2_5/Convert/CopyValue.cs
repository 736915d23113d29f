/*
 * Copies values by reflection between objects of the message library (MessageSetup2_5Library) and
 * objects of the sequence-setup library, driven by tables of dotted property paths. CopyTo takes
 * each table row, reads the source value with GetTargetObject and passes it to AToB. AToB builds a
 * counterpart through InstanceObject and recursively copies same-named properties into it, and
 * SetValue then stores the result at the destination path. InstanceObject gets the counterpart's
 * type name from ConvertFullName, which swaps namespaces between the two libraries using a long,
 * ordered list of rules. The public flags change some of those rules, must be set before CopyTo is
 * called, and stay set on the instance afterwards.
 */
using System;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    internal class CopyValue
    {
        /// <summary>
        /// Namespace prefix of the message-library definitions; ConvertFullName swaps it with
        /// strSdkIFHeader when it maps a type name from one library to the other.
        /// </summary>
        private string strMessageHeader;
        private string strSdkIFHeader;
        /// <summary>
        /// The three flags stay false until a caller sets them. Each one turns on an extra mapping
        /// block in ConvertFullName that is checked before the general rules, and the setting holds
        /// for every later call on the same instance.
        /// </summary>
        public Boolean bOutFlg;
        public Boolean bOutFlg2;
        public Boolean bOutFlg3;

        public CopyValue()
        {
            bOutFlg = false;
            bOutFlg2 = false;
            bOutFlg3 = false;
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
        }

        /// <summary>
        /// Maps a full type name to its counterpart in the other library, in either direction.
        /// Checks run from top to bottom and the first match returns, so a rule applies only when
        /// no earlier rule matched. The general rules replace just the matched namespace and keep
        /// the rest of the name: a name ending in
        /// MessageSetup2_5Library.Define.AppReqExtGetIconNS.Item becomes one ending in
        /// SequenceSetupLibrary.Define.ReqGetIconNS.Item.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // With bOutFlg set, the ControlList and CustomSetting types of the SetCustomControl
            // request map to and from the shared Common.CustomSettingNS types. These names must
            // match exactly, and this block runs before the general SetCustomControl and Common
            // rules that would otherwise take them.
            if (bOutFlg == true)
            {
                if (s == (strMessageHeader + "AppReqExtSetCustomControlNS.ControlList"))
                {
                    return (strSdkIFHeader + "Common.CustomSettingNS.ControlList");
                }
                if (s == (strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting"))
                {
                    return (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting");
                }

                if (s == (strSdkIFHeader + "Common.CustomSettingNS.ControlList"))
                {
                    return (strMessageHeader + "AppReqExtSetCustomControlNS.ControlList");
                }
                if (s == (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"))
                {
                    return (strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting");
                }
            }
            // Same as the block above, but for the GetCustomControl response. If both flags are
            // set, SDK-side Common.CustomSettingNS names map back through the bOutFlg block,
            // because that block is checked first.
            if (bOutFlg2 == true)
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
            // With bOutFlg3 set, SetApplicationDetails names go to ReqSetApplicationDetailsNS and
            // ResSetApplicationDetailsNS. Without the flag, the later general rules send them to
            // the ApplicationRegistration namespaces instead.
            if (bOutFlg3 == true)
            {
                if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                {
                    return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
                }
                if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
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

            // CheckData names are matched on the full library name rather than on the Define
            // prefixes, because CheckData sits outside Define in both libraries.
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.CheckData");
            }
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup2_5Library.CheckData"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup2_5Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData");
            }


            // From here on, most pairs map a request or response namespace one way and then back.
            // The message side carries an AppReqExt or AppResExt prefix, and the SDK side a Req or
            // Res prefix.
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
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
            // The GetDeviceInfo response maps to DeviceInfoNS, which has no Res prefix on the SDK
            // side.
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
            // SetApplication maps to the ApplicationRegistration namespaces rather than to a
            // SetApplication name.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }
            // Reached only without bOutFlg3. SetApplicationDetails names then share the
            // ApplicationRegistration namespaces with SetApplication, and an SDK-side
            // ApplicationRegistration name maps back through the SetApplication rule above, which
            // is checked first.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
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
            // DeviceCommunicationSetting, CommonLibrarySetting and StatusInfo keep the same
            // namespace name on both sides; only the library prefix changes.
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
            // The full AccountMapConfiguration namespace does not contain the AccountMap one,
            // because the text after AccountMap differs. The two pairs therefore never match each
            // other's names, whatever their order.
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
            // Do not delete it!
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                // Catch-all for any other Define.Common namespace, which keeps its name and
                // changes only its library prefix. It stays after the specific rules so that those
                // rules match first.
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }

            // Names that match no rule, such as System.Int32, come back unchanged.
            return s;
        }

        /// <summary>
        /// Follows a dotted path from obj by reflection and returns the value at its end. The first
        /// segment is skipped because it names obj's own type, which CopyTo checks; each later
        /// segment is read as a public property of the previous value. Returns null as soon as a
        /// property is missing or any value along the way is null. Example:
        /// "AppReqExtConfirm.Session" splits into two segments, the loop runs once, and the result
        /// is obj.Session. A one-segment path returns obj itself.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList stack = new ArrayList();
            string[] aryTarget = target.Split('.');

            stack.Add(obj);
            for (int i = 1; i < aryTarget.Length; i++)
            {
                PropertyInfo pi = stack[i - 1].GetType().GetProperty(aryTarget[i]);
                if (pi == null)
                {
                    return null;
                }
                object o = pi.GetValue(stack[i - 1], null);
                if (o == null)
                {
                    return null;
                }
                stack.Add(o);
            }
            return stack[stack.Count - 1];
        }

        /// <summary>
        /// Creates an empty counterpart for a source type name. Strings get "", which AToB then
        /// replaces with the source string itself. A message-library name goes to the unqualified
        /// Instance factory, and any other name goes to MessageSetup2_5Library.Instance. In both
        /// cases the name is first passed through ConvertFullName, and if Create returns null, AToB
        /// stops copying that value.
        /// </summary>
        private object InstanceObject(string typeName){
            if(typeName=="System.String"){
                return "";
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup2_5Library"))
            {
                Instance sdIF = new Instance();
                return sdIF.Create(ConvertFullName(typeName));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Instance ic = new DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Instance();
                return ic.Create(ConvertFullName(typeName));
            }
        }







        /// <summary>
        /// Splits a value into an object array; null gives null. A System type is cast directly, so
        /// such a value must already be an object[], or the cast throws InvalidCastException. Any
        /// other value goes to the Separate method of an Instance chosen, as in InstanceObject, by
        /// whether the type name contains the message-library name.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            // The length test keeps Substring(0, 7) from throwing on shorter names.
            if (7 < obj.GetType().FullName.Length)
            {
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
            }
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup2_5Library"))
            {
                Instance sdIF = new Instance();
                return sdIF.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Instance ic = new DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Instance();
                return ic.Separate(obj);
            }
        }







        /// <summary>
        /// Assigns Value to the property at the end of the dotted path str, starting at obj and
        /// skipping the first segment as GetTargetObject does. Each intermediate property is read
        /// and pushed onto the stack, and it must be non-null because the next step calls GetType
        /// on it. Returns false as soon as a property is missing; otherwise returns true. A
        /// one-segment path sets nothing and still returns true, while CopyTo's two-segment paths
        /// run the loop once and set the property directly on obj.
        /// </summary>
        private Boolean SetValue(object obj, string[] str, object Value)
        {
            ArrayList stack = new ArrayList();
            PropertyInfo pi = null;
            object o;

            stack.Add(obj);
            for (int i = 1; i < str.Length; i++)
            {
                pi = stack[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    return false;
                }
                if (i + 1 == str.Length)
                {
                    // stack[stack.Count - 1] is the same object as stack[i - 1] here: the last
                    // value pushed.
                    pi.SetValue(stack[stack.Count - 1], Value, null);
                }
                else
                {
                    o = pi.GetValue(stack[i - 1], null);
                    stack.Add(o);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies each table row from input to output. bTo chooses the columns: false reads column
        /// 0 from input and writes column 1 to output, and true does the reverse. table.Length / 2
        /// is the row count, because each row has two cells. A row is applied only when the short
        /// type names of output and input equal the first segments of their paths; other rows are
        /// skipped without notice. A null input or output throws ArgumentNullException; otherwise
        /// the result is always true, even when no row applied.
        /// </summary>
        public bool CopyTo(Boolean bTo, string[,] table, object input, object output)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            int direction = 0;
            int rDirection = 0;

            if (bTo)
            {
                direction = 1;
            }
            else
            {
                rDirection = 1;
            }

            for (int i = 0; i < table.Length/2; i++)
            {
                // p1 is null when the source path is missing or holds null; AToB then returns
                // false and the destination is left unchanged.
                object p1 = GetTargetObject(table[i, direction], input);
                object p2 = null;
                if (output.GetType().Name == table[i, rDirection].Split('.')[0])
                {
                    if (input.GetType().Name == table[i, direction].Split('.')[0])
                    {
                        p2 = GetTargetObject(table[i, rDirection], output); //Instance

                        // AToB replaces p2 with a newly built counterpart whenever p1 is non-null,
                        // so the destination receives a new object rather than having its current
                        // value filled in. Example with ConfirmParameter and bTo false: the output
                        // name ReqConfirm and the input name AppReqExtConfirm match the row's
                        // first segments, p1 is input.Session, and SetValue stores the new copy in
                        // output.Session.
                        if (AToB(p1, ref p2))  //convert
                        {
                            SetValue(output, table[i, rDirection].Split('.'), p2);
                        }
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// Deep-copies objA into a new counterpart returned through objB, recursing over
        /// properties. Returns false with objB unchanged when objA is null or an array, and returns
        /// false when the created counterpart is null. Otherwise returns true, even when the short
        /// type names differ; in that case objB is the new object with nothing copied into it.
        /// </summary>
        public Boolean AToB(object objA, ref object objB)
        {
            if (objA != null)
            {
                if(objA.GetType().IsArray){
                    return false;
                }

                objB = InstanceObject(objA.GetType().FullName);

                if (objB == null)
                {
                    return false;
                }

                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }

                // Names are compared without namespaces, so a message-library type and its SDK
                // counterpart match when their class names are the same.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    if (7 < objA.GetType().FullName.Length)
                    {
                        // System values are not copied member by member: objB takes objA itself. A
                        // string thus ends up shared by reference, and a boxed value as the same
                        // box.
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }
                    }
                    // For each public property of objA, the same-named property of objB is looked
                    // up and skipped if absent. The child value is copied recursively and written
                    // back only when that copy succeeds, so a null or array child leaves objB's
                    // property as the new instance had it.
                    foreach (PropertyInfo pi in objA.GetType().GetProperties())
                    {
                        PropertyInfo pi1 = objB.GetType().GetProperty(pi.Name);
                        if (pi1 == null)
                        {
                            continue;
                        }
                        object o1 = pi1.GetValue(objB, null);
                        if (AToB(pi.GetValue(objA, null), ref o1))
                        {
                            pi1.SetValue(objB, o1, null);
                        }
                    }
                }
                return true;
            }
            return false;
        }

    }
}
