/*
 * Copies values between object graphs of two type families, message types named under
 * MessageSetup3_5Library.Define and request or response types under SequenceSetupLibrary.Define,
 * using reflection. CopyTo walks a table of dotted path pairs: GetTargetObject reads the source
 * value, AToB creates a counterpart object of the other family and fills it property by property,
 * and SetValue stores it at the destination path. InstanceObject decides which family's factory
 * builds the counterpart and asks ConvertFullName for the matching full type name. The three
 * public flags are shared state that switch some name mappings, and they must be set before CopyTo
 * or AToB runs; they stay in force for every recursive call on the same instance.
 */
using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    /// <summary>
    /// Works on one copy at a time; the flags set on an instance apply to every call made through
    /// it.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// When true, the message ControlList and CustomSetting types of the set-custom-control
        /// namespace map exactly to Common.CustomSettingNS and back, ahead of every other rule.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// Same as bOutFlg but for the get-custom-control response namespace; it is checked after
        /// bOutFlg, so if both are set, SDK names map to the set-custom-control side.
        /// </summary>
        public bool bOutFlg2;
        /// <summary>
        /// When true, the set-application-details namespaces map to ReqSetApplicationDetailsNS and
        /// ResSetApplicationDetailsNS instead of the unconditional rule further down.
        /// </summary>
        public bool bOutFlg3;
        /// <summary>
        /// Prefix of every message-side type name that ConvertFullName rewrites; CheckData names
        /// are matched without it.
        /// </summary>
        private string strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.";
        private string strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";

        /// <summary>
        /// All flags start false, so only the unconditional mappings apply until a caller turns one
        /// on.
        /// </summary>
        public CopyValue()
        {
            bOutFlg = false;
            bOutFlg2 = false;
            bOutFlg3 = false;
        }

        //-------------------------------
        //  ConvertFullName
        //-------------------------------
        private string ConvertFullName(string s)
        {
            //AppReqExtSetCustomControl
            if (bOutFlg)
            {
                // Flag rules compare the whole name exactly and run first, so they win over the
                // substring rules. For example, with bOutFlg set,
                // ...MessageSetup3_5Library.Define.AppReqExtSetCustomControlNS.ControlList becomes
                // ...SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList rather than
                // the ReqSetCustomControlNS form given by the later rule.
                if (s == (strMessageHeader + "AppReqExtSetCustomControlNS.ControlList"))
                {
                    return (strSdkIFHeader + "Common.CustomSettingNS.ControlList");
                }
                if (s == (strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting"))
                {
                    return (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting");
                }
                // Reverse direction: without this, an SDK Common.CustomSettingNS.ControlList would
                // fall through to the Common rule at the end and map to the message Common
                // namespace.
                if (s == (strSdkIFHeader + "Common.CustomSettingNS.ControlList"))
                {
                    return (strMessageHeader + "AppReqExtSetCustomControlNS.ControlList");
                }
                if (s == (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"))
                {
                    return (strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting");
                }
            }
            //AppResExtGetCustomControl
            if (bOutFlg2)
            {
                // Only reached when bOutFlg is off or matched nothing; the SDK-side targets here
                // are the same two names as in the bOutFlg block.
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
            //AppRes / ReqExtSetApplicationDetails
            if (bOutFlg3)
            {
                // Unlike the blocks above, these rules swap only the namespace segment and keep
                // the rest of the name. For example, ...AppReqExtSetApplicationDetailsNS.X becomes
                // ...ReqSetApplicationDetailsNS.X.
                if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                {
                    return (s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS"));
                }
                if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
                {
                    return (s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS"));
                }
                if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS"))
                {
                    return (s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResSetApplicationDetailsNS"));
                }
                if (0 <= s.IndexOf(strSdkIFHeader + "ResSetApplicationDetailsNS"))
                {
                    return (s.Replace(strSdkIFHeader + "ResSetApplicationDetailsNS", strMessageHeader + "AppResExtSetApplicationDetailsNS"));
                }
            }

            //CheckData
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData"))
            {
                // CheckData lives outside the Define prefix, so both directions are spelled out as
                // full literals.
                return (s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.CheckData"));
            }
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_5Library.CheckData"))
            {
                return (s.Replace("DRADEVIO.OpenAPISDK.MessageSetup3_5Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData"));
            }

            //AppRes / ReqExtDeleteApplication
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
                // The unconditional rules from here on each swap one namespace segment between the
                // two prefixes in whichever direction the name holds. The first rule that finds
                // its text anywhere in the name returns at once, and Replace changes every
                // occurrence of that text in the name.
                return (s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS"));
            }

            //AppRes / ReqExtSetCustomApplicationSetting
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomApplicationSettingNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtSetCustomApplicationSettingNS", strSdkIFHeader + "ResSetCustomApplicationSettingNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomApplicationSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResSetCustomApplicationSettingNS", strMessageHeader + "AppResExtSetCustomApplicationSettingNS"));
            }

            //AppResExtGetCustomApplicationSetting
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS"));
            }

            //AppRes / ReqExtGetDeviceInfo
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return (s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS"));
            }

            //AppRes / ReqExtGetApplicationDetails
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS"));
            }

            //AppResExtGetApplicationList
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS"));
            }

            //AppRes / ReqExtGetCustomControl
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS"));
            }

            //AppRes / ReqExtGetIcon
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS"));
            }

            //AppRes / ReqExtSetIcon
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS"));
            }

            //AppRes / ReqExtSetApplication
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS"));
            }

            //AppRes / ReqExtSetApplicationDetails
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqApplicationRegistrationNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResApplicationRegistrationNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationDetailsNS"));
            }

            //AppRes / ReqExtSetCustomControl
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS"));
            }

            //AppRes / ReqExtGetLanguageData
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS"));
            }

            //AppRes / ReqExtSetLanguageData
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS"));
            }

            //AppRes / ReqExtDeleteLanguageData
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS"));
            }

            //DeviceCommunicationSetting
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                return (s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS"));
            }

            //CommonLibrarySetting
            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                // Some namespaces keep the same name on both sides, so only the library prefix
                // changes; for example, ...MessageSetup3_5Library.Define.CommonLibrarySettingNS.X
                // becomes ...SequenceSetupLibrary.Define.CommonLibrarySettingNS.X.
                return (s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS"));
            }

            //StatusInfo
            if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                return (s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return (s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS"));
            }

            //SetDeviceNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS"));
            }

            //SetAccountMapConfigurationNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"));
            }

            //SetAccountMapNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS"));
            }

            //StartRebootNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS"));
            }

            //GetDeviceNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS"));
            }

            //GetAccountMapConfigurationNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"));
            }

            //GetAccountMapNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS"));
            }

            //Common
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                // Catch-all for anything under Common, including Common.CustomSettingNS types when
                // no flag rule matched above.
                return (s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return (s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common"));
            }

            // Names that match no rule come back unchanged, for example System.Int32, and the
            // factory in InstanceObject then receives the same name.
            return (s);
        }

        //-----------------------------------
        //  Utility : GetTargetObject
        //-----------------------------------
        private object GetTargetObject(string target, object obj)
        {
            // Follows a dotted path of public property names from obj. The first segment is
            // skipped because it names the root type, so "Root.A.B" returns obj.A.B and a
            // one-segment path returns obj itself.
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            string[] strs;
            int i;
            PropertyInfo pi;
            object subObj;

            //分離
            strs = target.Split('.');

            //保存
            al.Add(obj);

            //下位層を読み込んでいく
            for (i = 1; i < strs.Length; i++)
            {
                //プロパティ取得
                pi = al[i - 1].GetType().GetProperty(strs[i]);
                // A missing property yields null, the same result as a null value along the way,
                // so callers cannot tell an absent path from an empty one.
                if (null == pi)
                {
                    return (null);
                }
                //下位層読み込み
                subObj = pi.GetValue(al[i - 1], null);
                // Stops at the first null link instead of trying to read a property of null.
                if (null == subObj)
                {
                    return (null);
                }
                al.Add(subObj);
            }
            return (al[al.Count - 1]);
        }

        //--------------------------------
        //  InstanceObject
        //--------------------------------
        private object InstanceObject(string typeName)
        {
            // Creates an empty counterpart for a source type name. Message-library types are built
            // by the converter-side factory under their SDK name, and every other name goes to the
            // message library's factory after conversion.
            object objC;
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert.Instance objSpecificInstance;

            // Strings get their own value here without any factory; AToB then sees matching type
            // names and copies the source string reference.
            if (typeName == "System.String")
            {
                return ("");
            }

            // A message-side name is converted to its SDK name before creation, so the new object
            // belongs to the other family.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_5Library"))
            {
                objSpecificInstance = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert.Instance();
                return (objSpecificInstance.Create(ConvertFullName(typeName)));
            }
            else
            {
                // Every other name, including SDK types and System types other than string, goes
                // to the message library's factory under its converted name; an unmatched name is
                // passed through as is.
                DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Instance objTemp = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Instance();
                objC = objTemp.Create(ConvertFullName(typeName));
            }
            return (objC);
        }

        //-------------------------
        //  SeparateObject
        //-------------------------
        private object[] SeparateObject(object obj)
        {
            // Splits an object into an array through the factory of the opposite family; it
            // mirrors InstanceObject's branching on the type name.
            object[] objSeparate;
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert.Instance objSpecificInstance;

            // Null input gives null without consulting a factory.
            if (null == obj)
            {
                return (null);
            }

            // For System.* types the object itself is cast to object[]; an object that is not an
            // array of reference types makes the cast throw InvalidCastException.
            if ((7 < obj.GetType().FullName.Length) && (obj.GetType().FullName.Substring(0, 7) == "System."))
            {
                return ((object[])obj);
            }

            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_5Library"))
            {
                objSpecificInstance = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert.Instance();
                return (objSpecificInstance.Separate(obj));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Instance objTemp = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Instance();
                objSeparate = objTemp.Separate(obj);
            }
            return (objSeparate);
        }

        //------------------------------
        //  SetValue
        //------------------------------
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks the dotted path like GetTargetObject, skipping the root segment, and assigns
            // Value to the last property. Returns false as soon as a property name is not found.
            System.Collections.ArrayList al = new System.Collections.ArrayList();

            al.Add(obj);

            PropertyInfo pi = null;
            for (int i = 1; i < str.Length; i++)
            {
                pi = al[i - 1].GetType().GetProperty(str[i]);
                if (null == pi)
                {
                    return (false);
                }
                // Only the last segment is assigned; every earlier segment is read to reach its
                // owner.
                if ((i + 1) == str.Length)
                {
                    // al[al.Count - 1] is the same object as al[i - 1], because each earlier step
                    // added exactly one entry.
                    pi.SetValue(al[al.Count - 1], Value, null);
                }
                else
                {
                    // An intermediate value must not be null: on the next step GetType on null
                    // throws NullReferenceException.
                    object objTemp = pi.GetValue(al[i - 1], null);
                    al.Add(objTemp);
                }
            }

            // True even for a one-segment path, where the loop never runs and nothing is assigned.
            return (true);
        }



        //-----------------------------------------
        //  CopyTo
        //-----------------------------------------
        public bool CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both roots are required; no row is processed if either is null.
            if (null == input)
            {
                throw new ArgumentNullException("input");
            }

            if (null == output)
            {
                throw new ArgumentNullException("output");
            }

            //コピー内容表から、inputのオブジェクトを探して、その値をoutputのオブジェクトへコピーする
            int from = 0;
            // bTo picks the direction. With false, column 0 is the source and column 1 the
            // destination; with true they swap, so one table serves both directions.
            int to = 0;
            if (bTo == true)
            {
                from = 1;
            }
            else
            {
                to = 1;
            }

            // Length counts every cell, so for a two-column table it is twice the row count: a
            // 4-row table has Length 8 and gives 4 iterations.
            for (int i = 0; i < (table.Length / 2); i++)
            {
                //inputのオブジェクトを探す
                object objIN = GetTargetObject(table[i, from], input);

                object objOUT = null;

                // A row applies only when both roots' short type names equal the first segments of
                // its paths. For example, a row {"AppReqExtSetApplication.RegistrationType",
                // "ReqApplicationRegistration.RegistrationType"} with bTo false runs only for an
                // input of type AppReqExtSetApplication and an output of type
                // ReqApplicationRegistration; other rows are skipped.
                if (output.GetType().Name == table[i, to].Split('.')[0])
                {
                    // AToB always replaces objOUT with a new object, so the destination value read
                    // here is overwritten rather than merged into. If AToB fails, for example
                    // because the source value is null, the destination is left as it was.
                    if (input.GetType().Name == table[i, from].Split('.')[0])
                    {
                        //outputのオブジェクトを取得
                        objOUT = GetTargetObject(table[i, to], output);

                        //コピー
                        if (AToB(objIN, ref objOUT))
                        {
                            //outputのオブジェクトへ設定
                            SetValue(output, table[i, to].Split('.'), objOUT);
                        }
                    }
                }
            }
            // Always true; per-row failures are skipped silently, and only null roots raise an
            // exception.
            return true;
        }

        //--------------------------------
        //  スカラ値をコピーする
        //--------------------------------
        public bool AToB(object objA, ref object objB)
        {
            // Copies objA into a fresh object of the matching type from the other family,
            // recursing through properties. A null source returns false, so the caller leaves its
            // target untouched.
            if (null == objA)
            {
                return (false);
            }

            // Arrays are not copied; the caller skips them the same way as a null.
            if (true == objA.GetType().IsArray)
            {
                return (false);
            }

            // objB is always replaced here, so its incoming value, including the value passed in
            // by a recursive call, is never used.
            objB = InstanceObject(objA.GetType().FullName);

            // A factory that cannot build the converted type name ends the copy with false.
            if (null == objB)
            {
                return (false);
            }

            if ((null == objA.GetType()) || (null == objB.GetType()))
            {
                return (false);
            }

            // Only the short names are compared, so ...AppReqExtSetCustomControlNS.ControlList and
            // ...Common.CustomSettingNS.ControlList match while their namespaces differ.
            if (objA.GetType().Name == objB.GetType().Name)
            {
                // System.* values, such as strings, are shared by reference rather than rebuilt.
                if ((7 < objA.GetType().FullName.Length) && (objA.GetType().FullName.Substring(0, 7) == "System."))
                {
                    objB = objA;
                    return (true);
                }

                // Each public property of the source is copied recursively into the property of
                // the same name on the target. A source property with a null value makes the
                // recursive call return false, so that target property keeps whatever the new
                // object holds.
                foreach (PropertyInfo pA in objA.GetType().GetProperties())
                {
                    PropertyInfo pB = objB.GetType().GetProperty(pA.Name);
                    // Source properties with no same-named counterpart on the target are skipped.
                    if (null == pB)
                    {
                        continue;
                    }
                    //再帰的なメソッド
                    object valueB = pB.GetValue(objB, null);
                    if (AToB(pA.GetValue(objA, null), ref valueB))
                    {
                        //代入
                        pB.SetValue(objB, valueB, null);
                    }
                }
            }
            // Also true when the short names differ; in that case objB is the new object with no
            // properties copied.
            return (true);
        }
    }
}
