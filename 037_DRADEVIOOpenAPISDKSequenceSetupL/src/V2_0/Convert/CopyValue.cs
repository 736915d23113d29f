/*
 * Copies values by reflection between two parallel object models, one under the namespace in
 * strMessageHeader and one under the namespace in strSdkIFHeader. CopyTo walks a two-column table
 * of dot-separated property paths, and bTo chooses which column is read and which is written. For
 * each row whose root segments match the two objects' type names, it reads the source value, has
 * AToB rebuild it as a new object of the counterpart type, and writes the result with SetValue.
 * AToB gets that counterpart from InstanceObject, which passes the source's full name through
 * ConvertFullName before creating it, and then recurses through same-named public properties. The
 * three public flags are instance state read by ConvertFullName, so they must be set before CopyTo
 * and stay in force for later calls.
 */
using System;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert{
    /// <summary>
    /// Besides the two fixed prefixes, only the three flags carry over between calls, so one
    /// instance can serve many CopyTo calls as long as its flags suit each of them.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// When true, ConvertFullName pairs the ControlList and CustomSetting types of
        /// AppReqExtSetCustomControlNS with those of Common.CustomSettingNS, in both directions,
        /// before any other mapping is tried.
        /// </summary>
        public bool bOutFlg = false;
        /// <summary>
        /// Same pairing as bOutFlg but for AppResExtGetCustomControlNS. If both flags are true,
        /// bOutFlg is tested first, so a name from Common.CustomSettingNS maps back to the
        /// AppReqExtSetCustomControlNS type.
        /// </summary>
        public bool bOutFlg2 = false;
        /// <summary>
        /// When true, names under the SetApplicationDetails namespaces map to
        /// ReqSetApplicationDetailsNS and ResSetApplicationDetailsNS instead of the application
        /// registration namespaces that the general chain uses.
        /// </summary>
        public bool bOutFlg3 = false;

        /// <summary>
        /// Both prefixes end with a dot, so each mapping below swaps one prefix plus a namespace
        /// segment for the other prefix plus its counterpart segment.
        /// </summary>
        private String strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.";
        private String strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";

        /// <summary>
        /// 引数の文字列中の定義済みの文字列を変換します
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private String ConvertFullName(String s)
        {
            // Exact equality is used here, so only these two nested type names are redirected. Any
            // other name under AppReqExtSetCustomControlNS falls through to the general chain and
            // goes to ReqSetCustomControlNS. With neither custom-control flag set, strSdkIFHeader
            // + "Common.CustomSettingNS.ControlList" reaches the final Common branch and comes
            // back as strMessageHeader + "Common.CustomSettingNS.ControlList".
            if (bOutFlg)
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
            // This block runs after the bOutFlg block. With both flags on, it only ever handles
            // the two message-side AppResExtGetCustomControlNS names, because the SDK-side names
            // were already returned above.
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
            // Unlike the two blocks above, these tests use substring matching with Replace, so
            // nested types and deeper paths under the namespace are rewritten too. With the flag
            // off, AppReqExtSetApplicationDetailsNS is caught further down and mapped to
            // ReqApplicationRegistrationNS, and ReqSetApplicationDetailsNS names match no branch
            // and come back unchanged.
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

            // From here on the flags play no part. Every test is a substring search and the first
            // hit wins, so the order of the chain decides the result. Each pair checks the
            // message-side name before the SDK-side one. A null s throws a NullReferenceException
            // at the first IndexOf it reaches.
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData"))
            {
                // Unlike the other branches, this pair swaps the library part of the namespace for
                // the CheckData types rather than a Define prefix.
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.CheckData");
            }
            else if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup2_0Library.CheckData"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup2_0Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
                // Replace rewrites every occurrence of the matched text and nothing else. For
                // strMessageHeader + "AppReqExtDeleteApplicationNS.X" the result is strSdkIFHeader
                // + "ReqDeleteApplicationNS.X". A second, different prefix in the same string
                // stays as it was, because no later branch runs.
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
                // On the SDK side this namespace has no Req or Res part; it pairs with the
                // message-side AppResExtGetDeviceInfoNS.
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
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                // Both AppReqExtSetApplicationNS and AppReqExtSetApplicationDetailsNS map forward
                // to ReqApplicationRegistrationNS. Going back, this branch comes first in the
                // chain, so the registration namespace returns as AppReqExtSetApplicationNS.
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
                // This is reached for the details namespace only when bOutFlg3 is off, since that
                // block already returns for it. Here details and plain registration share one
                // SDK-side namespace.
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
                // These three namespaces keep their segment name on both sides and only swap the
                // prefix.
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
            else if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                // Tested last as a catch-all. Any remaining name whose segment starts with Common
                // keeps its path and only swaps the prefix. For example, strMessageHeader +
                // "Common.CustomSettingNS.CustomSetting" becomes strSdkIFHeader +
                // "Common.CustomSettingNS.CustomSetting" when no flag block has returned first.
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
            // No prefix matched, so the name is returned as it is; System type names such as
            // System.Int32 end here.
            return s;
        }

        /// <summary>
        /// object1のプロパティ名をドット区切りのまま値を取得する
        /// </summary>
        /// <param name="target"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList list = new ArrayList();
            // Segment 0 of target is never looked up, because it names the root type that CopyTo
            // compares with obj's type.
            string[] valueArray = target.Split('.');

            list.Add(obj);

            // Each later segment is a public property looked up by name on the runtime type of the
            // previous value. For target "A.B.C" the result is obj.B.C. For a single-segment
            // target such as "A" the loop never runs and obj itself is returned.
            for (int i = 1; i < valueArray.Length; i++)
            {
                PropertyInfo info = list[i - 1].GetType().GetProperty(valueArray[i]);
                if (info == null)
                {
                    // A property name that does not exist and a null value anywhere on the path,
                    // the last segment included, both give null. The caller cannot tell these
                    // cases apart.
                    return null;
                }
                object tmp = info.GetValue(list[i - 1], null);
                if (tmp == null)
                {
                    return null;
                }
                list.Add(tmp);
            }
            // The list holds every value walked, but only the last is returned.
            return list[list.Count - 1];
        }

        /// <summary>
        /// プロパティ名からインスタンスを作成する
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        private Object InstanceObject(String typeName)
        {
            // Strings get an empty string without going through either Instance class. AToB then
            // replaces it with the source string itself.
            if (typeName == "System.String")
            {
                return "";
            }
            // A type name from the message-side library is converted to its counterpart and handed
            // to the unqualified Instance class. The name passed to Create is therefore the
            // counterpart's: a source of strMessageHeader + "AppReqExtRebootNS.X" gives
            // strSdkIFHeader + "ReqRebootNS.X".
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup2_0Library"))
            {
                Instance ClsIn = new Instance();
                return ClsIn.Create(ConvertFullName(typeName));
            }
            // Every other name, SDK-side or System, is also passed through ConvertFullName and
            // then goes to the message-side library's Instance. Whatever Create returns, null
            // included, is passed back for AToB to check.
            DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Instance ClsInstance = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Instance();
            return ClsInstance.Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// プロパティ名から値を取得する
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object[] SeparateObject(Object obj)
        {
            // Null input gives null rather than an empty array.
            if (obj == null)
            {
                return null;
            }
            //配列だった場合はそのまま値を返す
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (Object[])obj;
            }
            // The Instance class is chosen by the same rule as in InstanceObject, but on the
            // object's own type name and with no name conversion; the Separate result is returned
            // as it is.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup2_0Library"))
            {
                Instance ClsIn = new Instance();
                return ClsIn.Separate(obj);
            }
            DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Instance ClsInstance = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Instance();
            return ClsInstance.Separate(obj);
        }

        /// <summary>
        /// set処理
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="str"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks str like GetTargetObject and skips segment 0, but on the last segment it
            // assigns Value instead of reading. It returns false only when a segment names no
            // property on the current object. A single-segment path sets nothing and still returns
            // true.
            ArrayList objList = new ArrayList();
            bool bRet = true;

            objList.Add(obj);

            PropertyInfo info = null;

            for (int i = 1; i < str.Length; i++)
            {
                info = objList[i - 1].GetType().GetProperty(str[i]);

                if (info == null)
                {
                    return false;
                }

                // objList gains one entry per segment walked, so its last element is the parent of
                // the property being set. For "B.X.Y" the loop first reads output.X, then sets Y
                // on that object.
                if (i + 1 == str.Length)
                {
                    info.SetValue(objList[objList.Count - 1], Value, null);
                }
                else
                {
                    object tmp = info.GetValue(objList[i - 1], null);
                    objList.Add(tmp);
                }
            }

            return bRet;
        }

        /// <summary>
        /// 値のコピー
        /// </summary>
        /// <param name="bTo"></param>
        /// <param name="table"></param>
        /// <param name="input"></param>
        /// <param name="output"></param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {

            /*objAをcopyKeyで指定したプロパティをobjBのcopyに値をセットする*/
            if (input == null)
            {
                // Both objects are needed up front, because their type names are compared for
                // every table row.
                throw new ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            // iFrom and iTo are column indexes into table. With bTo false, column 0 is read from
            // input and column 1 is written to output; with bTo true it is the reverse.
            int iTo = 0;
            int iFrom = 0;
            if (false == bTo)
            {
                iTo = 1;
            }
            else
            {
                iFrom = 1;
            }

            // table.Length counts every cell of the two-dimensional array, so halving it gives the
            // row count of a two-column table. A 3×2 table has Length 6, and rows 0 to 2 are
            // visited.
            for (int ii = 0; ii < table.Length / 2; ii++)
            {
                object objA = GetTargetObject(table[ii, iFrom], input);
                object objB = null;

                // A row is used only when the first segment of each path equals the short Name,
                // without namespace, of the object it is walked on. Other rows are skipped without
                // error, so one table can list paths for several type pairs.
                if (output.GetType().Name == table[ii, iTo].Split('.')[0])
                {
                    if (input.GetType().Name == table[ii, iFrom].Split('.')[0])
                    {
                        objB = GetTargetObject(table[ii, iTo], output);

                        // AToB replaces objB with a fresh counterpart built from objA, so the
                        // previous value at the output path is replaced, not merged into. When
                        // AToB returns false (source null or an array, or no instance made), the
                        // output is left untouched.
                        if (AToB(objA, ref objB))
                        {
                            // SetValue's return value is not checked, so a destination path that
                            // names a missing property leaves the output as it was.
                            SetValue(output, table[ii, iTo].Split('.'), objB);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 値のコピー
        /// </summary>
        /// <param name="objA"></param>
        /// <param name="objB"></param>
        public bool AToB(Object objA, ref Object objB)
        {

            // Returns true when objB holds a value the caller should store, and false when the
            // caller should leave its target as it was. A null source gives false and leaves objB
            // unchanged.
            if (objA != null)
            {
                // Arrays give false before objB is touched, so an array-valued property or table
                // entry keeps its value on the target side.
                if (objA.GetType().IsArray)
                {
                    return false;
                }
                //param objBのインスタンス作成
                objB = InstanceObject(objA.GetType().FullName);

                // A null from InstanceObject ends the copy with false, so the caller does not
                // store it.
                if (objB == null)
                {
                    return false;
                }
                if ((objA.GetType() == null) || (objB.GetType() == null))
                {
                    return false;
                }
                // Only short type names are compared, so a message-side type and its SDK-side
                // counterpart pair up when their class names agree even though their namespaces
                // differ. If the names differ, the method still returns true, and objB is the new
                // instance with nothing copied into it.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    //System名前空間の型だった場合はそのまま値を返す
                    if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        // System types are shared, not copied. For a string, InstanceObject gave
                        // "", both names are String, and objB becomes the source string itself.
                        objB = objA;
                        return true;
                    }
                    // Each public property of the source is matched by name on the new object and
                    // copied by recursion. The recursion starts from the property's current value
                    // on the target.
                    foreach (PropertyInfo info in objA.GetType().GetProperties())
                    {
                        PropertyInfo cpy = objB.GetType().GetProperty(info.Name);

                        // A source property the target lacks is skipped, and the loop goes on
                        // with the properties after it, in GetProperties order.
                        if (cpy == null)
                        {
                            continue;
                        }


                        object Value = cpy.GetValue(objB, null);
                        // A true result stores the rebuilt value. A false one, as for a null or
                        // array source property, leaves the value that the freshly created object
                        // already had.
                        if (AToB(info.GetValue(objA, null), ref Value))
                        {
                            cpy.SetValue(objB, Value, null);
                        }
                    }
                }
                return true;
            }
            // Reached only when objA is null.
            return false;
        }
    }
}
