/*
 * Copies values by reflection between object graphs in two sets of definition types: those under
 * the MessageSetup4_6Library definition namespace and those under the SequenceSetupLibrary
 * definition namespace. CopyTo walks a two-column table of dotted property paths and uses the
 * direction flag to pick which column is read and which is written. It reads the source value with
 * GetTargetObject, rebuilds it as a target-side object with AToB, and writes it with SetValue.
 * AToB gets each new object from InstanceObject, which rewrites the source type's full name with
 * ConvertFullName before handing it to one of two Instance factories, and then recurses over
 * same-named public properties. ConvertFullName is an ordered chain of namespace swaps in both
 * directions where the first match returns, and the three public flags switch on extra rules
 * tested ahead of the rest, so they must be set before CopyTo runs.
 */
using System;
using System.Collections;
using System.Reflection;
using MessageSetup4_6 = DRADEVIO.OpenAPISDK.MessageSetup4_6Library;
using SequenceSetup = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// CopyValue
    /// </summary>
    internal class CopyValue
    {
        // 共通定義他の先頭名
        private string strMessageHeader;
        // SDKI/F定義他の先頭名
        private string strSdkIFHeader;

        // 定義オブジェクトフルパスの置き換え定義追加テーブルを使用(追加する場合はTrue)
        public bool bOutFlg = false;
        /// <summary>
        /// When true, ConvertFullName first maps the AppResExtGetCustomControlNS ControlList and
        /// CustomSetting types to and from the shared Common.CustomSettingNS types. This block is
        /// tested after the bOutFlg block.
        /// </summary>
        public bool bOutFlg2 = false;
        /// <summary>
        /// When true, ConvertFullName maps the SetApplicationDetails request and response
        /// namespaces to their own ReqSetApplicationDetailsNS and ResSetApplicationDetailsNS names.
        /// Without it they fall through to the later rules that map them to the
        /// ApplicationRegistration names.
        /// </summary>
        public bool bOutFlg3 = false;

        /// <summary>
        /// 初期化
        /// </summary>
        public CopyValue()
        {
            // The trailing dot matters: every rule below appends a namespace segment directly, so
            // strMessageHeader + "StatusInfoNS" yields a full name whose last segment is
            // StatusInfoNS.
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.";
            // This is the SDK-side counterpart of strMessageHeader. Each ConvertFullName rule
            // swaps one of these two prefixes plus a segment for the other.
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
        }

        /// <summary>
        /// SDK定義オブジェクトフルパスの置き換えを行う
        /// </summary>
        /// <param name="s">固有定義オブジェクトフルパス</param>
        /// <returns>SDK定義Object.フルパス</returns>
        private string ConvertFullName(string s)
        {
            // 定義オブジェクトフルパスの置き換え定義追加テーブルが含まれていれば
            if (bOutFlg == true)
            {
                // These rules use exact equality, not IndexOf, so only the two named types are
                // redirected. They must run before the broad "Common" rules near the end.
                // Otherwise an SDK name such as …Define.Common.CustomSettingNS.ControlList would
                // be caught there and mapped to the message-side Common namespace instead of the
                // custom-control one.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList"; // SDK
                }
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"; // SDK
                }
                //
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // This is the reverse direction for the shared SDK types. If bOutFlg2 is also
                    // set, these returns win because this block is tested first, so the SDK
                    // ControlList maps back to AppReqExtSetCustomControlNS.ControlList rather than
                    // the Get variant.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList"; // SDK
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting"; // SDK
                }
            }
            // 定義オブジェクトフルパスの置き換え定義追加テーブルが含まれていれば
            if (bOutFlg2 == true)
            {
                // This mirrors the bOutFlg block for the response-side namespace. Its
                // message-to-SDK rules are unaffected by bOutFlg, because the message-side names
                // differ.
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList"; // SDK
                }
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"; // SDK
                }
                //
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList"; // SDK
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting"; // SDK
                }
            }
            // 定義オブジェクトフルパスの置き換え定義追加テーブルが含まれていれば
            if (bOutFlg3 == true)
            {
                // ---- AppRequest/AppReqExtSetApplicationDetails  / SDK  ReqSetApplicationDetails  ----
                if (s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
                {
                    return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtSetApplicationDetailsNS",
                        this.strSdkIFHeader + "ReqSetApplicationDetailsNS"
                        );
                }
                // This is the reverse of the rule above. It is only reachable while bOutFlg3 is
                // true, so with the flag off, SDK ReqSetApplicationDetailsNS names pass through
                // this method unchanged unless a later rule matches them.
                if (s.IndexOf(this.strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0)
                {
                    return s.Replace
                        (
                        this.strSdkIFHeader + "ReqSetApplicationDetailsNS",
                        this.strMessageHeader + "AppReqExtSetApplicationDetailsNS"
                        );
                }
                // ---- AppResponse/AppResExtSetApplicationDetails / SDK  ResSetApplicationDetails ----
                if (s.IndexOf(this.strMessageHeader + "AppResExtSetApplicationDetailsNS") >= 0)
                {
                    // The response pair follows the same pattern. With bOutFlg3 off, the
                    // message-side name falls through to the rule further down that maps it to
                    // ResApplicationRegistrationNS.
                    return s.Replace
                            (
                            this.strMessageHeader + "AppResExtSetApplicationDetailsNS",
                            this.strSdkIFHeader + "ResSetApplicationDetailsNS"
                            );
                }
                if (s.IndexOf(this.strSdkIFHeader + "ResSetApplicationDetailsNS") >= 0)
                {
                    return s.Replace
                            (
                            this.strSdkIFHeader + "ResSetApplicationDetailsNS",
                            this.strMessageHeader + "AppResExtSetApplicationDetailsNS"
                            );
                }
            }
            // ---- CheckData
            if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData") >= 0)
            {
                // CheckData lives outside both Define headers, so this pair uses the full library
                // namespaces instead of strMessageHeader and strSdkIFHeader. The sequence-side
                // name is tested first, and a match returns immediately.
                return s.Replace
                    (
                    "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData",
                    "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.CheckData"
                    );
            }
            // A name that already went through the rule above would now match here. That is why
            // each rule returns rather than continuing: two swaps in one call would undo each
            // other.
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_6Library.CheckData") >= 0)
            {
                return s.Replace
                    (
                    "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.CheckData",
                    "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData"
                    );
            }
            // ---- AppRequest/AppReqExtDeleteApplication  / SDK  ReqDeleteApplication ----
            if (s.IndexOf(this.strMessageHeader + "AppReqExtDeleteApplicationNS") >= 0)
            {
                // From here on, each operation has a pair of substring tests, message-to-SDK then
                // SDK-to-message. The first test that matches anywhere in s decides the result,
                // and all later rules are skipped. Because IndexOf finds the text anywhere, an
                // array type name such as …AppReqExtDeleteApplicationNS.X[] is also rewritten,
                // with its suffix kept.
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtDeleteApplicationNS",
                        this.strSdkIFHeader + "ReqDeleteApplicationNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqDeleteApplicationNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqDeleteApplicationNS",
                        this.strMessageHeader + "AppReqExtDeleteApplicationNS"
                        );
            }
            // ---- AppResponse/AppResExtDeleteApplication / SDK  ResDeleteApplication ----
            if (s.IndexOf(this.strMessageHeader + "AppResExtDeleteApplicationNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppResExtDeleteApplicationNS",
                        this.strSdkIFHeader + "ResDeleteApplicationNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResDeleteApplicationNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ResDeleteApplicationNS",
                        this.strMessageHeader + "AppResExtDeleteApplicationNS"
                        );
            }
            // ---- AppRequest/AppReqExtSetCustomApplicationSetting / SDK  ReqSetCustomApplicationSetting  ----
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace
                    (
                    this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS",
                    this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS"
                    );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace
                    (
                    this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS",
                    this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"
                    );
            }
            // ---- AppResponse/AppResExtSetCustomApplicationSetting / SDK  ResSetCustomApplicationSetting ----
            if (s.IndexOf(this.strMessageHeader + "AppResExtSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace
                    (
                    this.strMessageHeader + "AppResExtSetCustomApplicationSettingNS",
                    this.strSdkIFHeader + "ResSetCustomApplicationSettingNS"
                    );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace
                    (
                    this.strSdkIFHeader + "ResSetCustomApplicationSettingNS",
                    this.strMessageHeader + "AppResExtSetCustomApplicationSettingNS"
                    );
            }
            // ---- AppRequest/AppReqExtGetCustomApplicationSetting / SDK  ReqGetCustomApplicationSetting  ----
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace
                    (
                    this.strMessageHeader + "AppReqExtGetCustomApplicationSettingNS",
                    this.strSdkIFHeader + "ReqGetCustomApplicationSettingNS"
                    );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace
                    (
                    this.strSdkIFHeader + "ReqGetCustomApplicationSettingNS",
                    this.strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"
                    );
            }
            // ---- AppResponse/AppResExtGetCustomApplicationSetting / SDK  ResGetCustomApplicationSetting ----
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace
                    (
                    this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS",
                    this.strSdkIFHeader + "ResGetCustomApplicationSettingNS"
                    );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace
                    (
                    this.strSdkIFHeader + "ResGetCustomApplicationSettingNS",
                    this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS"
                    );
            }
            // ---- AppResponse/AppResExtGetDeviceInfo     / SDK  ResGetApplicationList     ----
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetDeviceInfoNS") >= 0)
            {
                // The SDK side of this pair has no Req or Res prefix. AppResExtGetDeviceInfoNS
                // maps to DeviceInfoNS directly under the SDK header, as the inline comment beside
                // the target notes.
                return s.Replace
                        (
                        this.strMessageHeader + "AppResExtGetDeviceInfoNS",
                        this.strSdkIFHeader + "DeviceInfoNS"  // ResGetDeviceInfoNS
                        );
            }
            // The pattern needs "Define." immediately before DeviceInfoNS. So an SDK name under
            // ReqGetDeviceInfoNS would not match here: its text reads "Define.ReqGetDeviceInfoNS",
            // not "Define.DeviceInfoNS".
            if (s.IndexOf(this.strSdkIFHeader + "DeviceInfoNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "DeviceInfoNS",    // ResGetDeviceInfoNS
                        this.strMessageHeader + "AppResExtGetDeviceInfoNS"
                        );
            }
            // ---- AppRequest/AppReqExtGetDeviceInfo  / SDK  ReqGetApplicationDetails  ----
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetApplicationDetailsNS") >= 0)
            {
                // The request name being matched is AppReqExtGetApplicationDetailsNS, whatever the
                // section comment above says. The SDK counterpart is ReqGetApplicationDetailsNS.
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtGetApplicationDetailsNS",
                        this.strSdkIFHeader + "ReqGetApplicationDetailsNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetApplicationDetailsNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqGetApplicationDetailsNS",
                        this.strMessageHeader + "AppReqExtGetApplicationDetailsNS"
                        );
            }
            // ---- AppResponse/AppResExtGetApplicationDetails / SDK  ResGetApplicationDetails ----
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetApplicationDetailsNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppResExtGetApplicationDetailsNS",
                        this.strSdkIFHeader + "ResGetApplicationDetailsNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResGetApplicationDetailsNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ResGetApplicationDetailsNS",
                        this.strMessageHeader + "AppResExtGetApplicationDetailsNS"
                        );
            }
            // ---- AppResponse/AppResExtGetApplicationList / SDK  ResGetApplicationList ----
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetApplicationListNS") >= 0)
            {
                // The pattern ends in "NS", which keeps it from matching longer namespace names
                // that begin with the same words. The same holds for the other pairs in this
                // chain.
                return s.Replace
                        (
                        this.strMessageHeader + "AppResExtGetApplicationListNS",
                        this.strSdkIFHeader + "ResGetApplicationListNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResGetApplicationListNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ResGetApplicationListNS",
                        this.strMessageHeader + "AppResExtGetApplicationListNS"
                        );
            }
            // ---- AppResponse/AppResExtGetCustomControl  / SDK  ResGetCustomControl  ----
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetCustomControlNS") >= 0)
            {
                // AppResExtGetCustomControlNS names that reach this point, meaning bOutFlg2 was
                // off or the exact-name rules did not apply, map to ResGetCustomControlNS rather
                // than to the shared Common.CustomSettingNS types.
                return s.Replace
                        (
                        this.strMessageHeader + "AppResExtGetCustomControlNS",
                        this.strSdkIFHeader + "ResGetCustomControlNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResGetCustomControlNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ResGetCustomControlNS",
                        this.strMessageHeader + "AppResExtGetCustomControlNS"
                        );
            }
            // ---- AppRequest/AppReqExtGetCustomControl   / SDK  ReqGetCustomControl   ----
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetCustomControlNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtGetCustomControlNS",
                        this.strSdkIFHeader + "ReqGetCustomControlNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetCustomControlNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqGetCustomControlNS",
                        this.strMessageHeader + "AppReqExtGetCustomControlNS"
                        );
            }
            // ---- AppRequest/AppReqExtGetIcon   / SDK  ReqGetIcon       ----
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetIconNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtGetIconNS",
                        this.strSdkIFHeader + "ReqGetIconNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetIconNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqGetIconNS",
                        this.strMessageHeader + "AppReqExtGetIconNS"
                        );
            }
            // ---- AppResponse/AppResExtGetIcon  / SDK  ResGetIcon  ----
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetIconNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppResExtGetIconNS",
                        this.strSdkIFHeader + "ResGetIconNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResGetIconNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ResGetIconNS",
                        this.strMessageHeader + "AppResExtGetIconNS"
                        );
            }
            // ---- AppResponse/AppResExtSetIcon  / SDK  ResSetIcon  ----
            if (s.IndexOf(this.strMessageHeader + "AppResExtSetIconNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppResExtSetIconNS",
                        this.strSdkIFHeader + "ResSetIconNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResSetIconNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ResSetIconNS",
                        this.strMessageHeader + "AppResExtSetIconNS"
                        );
            }
            // ---- AppRequest/AppReqExtSetIcon   / SDK ReqSetIcon ----
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetIconNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtSetIconNS",
                        this.strSdkIFHeader + "ReqSetIconNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetIconNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqSetIconNS",
                        this.strMessageHeader + "AppReqExtSetIconNS"
                        );
            }
            // ---- AppRequest/AppReqExtSetApplication / SDK  ReqApplicationRegistration ----
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationNS") >= 0)
            {
                // AppReqExtSetApplicationNS cannot match a Details name, because "ApplicationNS"
                // is not a substring of "ApplicationDetailsNS". So the order of this pair and the
                // Details pair further down does not affect message-side names.
                return s.Replace
                    (
                    this.strMessageHeader + "AppReqExtSetApplicationNS",
                    this.strSdkIFHeader + "ReqApplicationRegistrationNS"
                    );
            }
            // An SDK name containing ReqApplicationRegistrationNS returns here, mapped back to
            // AppReqExtSetApplicationNS, because this test comes before the Details pair that uses
            // the same SDK pattern.
            if (s.IndexOf(this.strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0)
            {
                return s.Replace
                    (
                    this.strSdkIFHeader + "ReqApplicationRegistrationNS",
                    this.strMessageHeader + "AppReqExtSetApplicationNS"
                    );
            }
            // ---- AppResponse/AppResExtSetApplication / SDK  ResApplicationRegistration ----
            if (s.IndexOf(this.strMessageHeader + "AppResExtSetApplicationNS") >= 0)
            {
                return s.Replace
                    (
                    this.strMessageHeader + "AppResExtSetApplicationNS",
                    this.strSdkIFHeader + "ResApplicationRegistrationNS"
                    );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResApplicationRegistrationNS") >= 0)
            {
                return s.Replace
                    (
                    this.strSdkIFHeader + "ResApplicationRegistrationNS",
                    this.strMessageHeader + "AppResExtSetApplicationNS"
                    );
            }
            // ---- AppRequest/AppReqExtSetApplicationDetails / SDK  ReqApplicationRegistration ----
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
            {
                // This rule only sees message-side SetApplicationDetails names when bOutFlg3 is
                // false; with the flag on, the earlier block returned already. Here the Details
                // request maps to the same ReqApplicationRegistrationNS used for SetApplication.
                return s.Replace
                    (
                    this.strMessageHeader + "AppReqExtSetApplicationDetailsNS",
                    this.strSdkIFHeader + "ReqApplicationRegistrationNS"
                    );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0)
            {
                return s.Replace
                    (
                    this.strSdkIFHeader + "ReqApplicationRegistrationNS",
                    this.strMessageHeader + "AppReqExtSetApplicationDetailsNS"
                    );
            }
            // ---- AppResponse/AppResExtSetApplicationDetails / SDK  ResApplicationRegistration ----
            if (s.IndexOf(this.strMessageHeader + "AppResExtSetApplicationDetailsNS") >= 0)
            {
                // This is the response counterpart of the rule above. With bOutFlg3 off,
                // AppResExtSetApplicationDetailsNS maps to ResApplicationRegistrationNS.
                return s.Replace
                    (
                    this.strMessageHeader + "AppResExtSetApplicationDetailsNS",
                    this.strSdkIFHeader + "ResApplicationRegistrationNS"
                    );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResApplicationRegistrationNS") >= 0)
            {
                return s.Replace
                    (
                    this.strSdkIFHeader + "ResApplicationRegistrationNS",
                    this.strMessageHeader + "AppResExtSetApplicationDetailsNS"
                    );
            }
            // ---- AppResponse/AppResExtSetCustomControl / SDK  ResSetCustomControl ----
            if (s.IndexOf(this.strMessageHeader + "AppResExtSetCustomControlNS") >= 0)
            {
                // AppResExtSetCustomControlNS names not redirected by the exact bOutFlg rules map
                // to ResSetCustomControlNS.
                return s.Replace
                        (
                        this.strMessageHeader + "AppResExtSetCustomControlNS",
                        this.strSdkIFHeader + "ResSetCustomControlNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResSetCustomControlNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ResSetCustomControlNS",
                        this.strMessageHeader + "AppResExtSetCustomControlNS"
                        );
            }
            // ---- AppRequest/AppReqExtSetCustomControl  / SDK  ReqSetCustomControl  ----
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetCustomControlNS") >= 0)
            {
                // AppReqExtSetCustomControlNS names not redirected by the exact bOutFlg rules map
                // to ReqSetCustomControlNS.
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtSetCustomControlNS",
                        this.strSdkIFHeader + "ReqSetCustomControlNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetCustomControlNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqSetCustomControlNS",
                        this.strMessageHeader + "AppReqExtSetCustomControlNS"
                        );
            }
            // ---- AppRequest/AppReqExtGetLanguageData   / SDK  ReqGetLanguageData    ----
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetLanguageDataNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtGetLanguageDataNS",
                        this.strSdkIFHeader + "ReqGetLanguageDataNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetLanguageDataNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqGetLanguageDataNS",
                        this.strMessageHeader + "AppReqExtGetLanguageDataNS"
                        );
            }
            // ---- AppResponse/AppResExtGetLanguageData  / SDK  ResGetLanguageData    ----
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetLanguageDataNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppResExtGetLanguageDataNS",
                        this.strSdkIFHeader + "ResGetLanguageDataNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResGetLanguageDataNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ResGetLanguageDataNS",
                        this.strMessageHeader + "AppResExtGetLanguageDataNS"
                        );
            }
            // ---- AppRequest/AppReqExtSetLanguageData   / SDK  AppReqSetLanguageData ----
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetLanguageDataNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtSetLanguageDataNS",
                        this.strSdkIFHeader + "ReqSetLanguageDataNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetLanguageDataNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqSetLanguageDataNS",
                        this.strMessageHeader + "AppReqExtSetLanguageDataNS"
                        );
            }
            // ---- AppRequest/AppReqExtDeleteLanguageData / SDK  ReqDeleteLanguageData ----
            if (s.IndexOf(this.strMessageHeader + "AppReqExtDeleteLanguageDataNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtDeleteLanguageDataNS",
                        this.strSdkIFHeader + "ReqDeleteLanguageDataNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqDeleteLanguageDataNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqDeleteLanguageDataNS",
                        this.strMessageHeader + "AppReqExtDeleteLanguageDataNS"
                        );
            }
            // ===== ここから下は設定定義です =====

            // ---- SDK DeviceCommunicationSettingNS ----
            if (s.IndexOf(this.strMessageHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                // The setting namespaces keep the same segment on both sides, so only the header
                // changes. For example, the message header + "DeviceCommunicationSettingNS.Item"
                // becomes the SDK header + "DeviceCommunicationSettingNS.Item".
                return s.Replace
                    (
                    this.strMessageHeader + "DeviceCommunicationSettingNS",
                    this.strSdkIFHeader + "DeviceCommunicationSettingNS"
                    );
            }
            if (s.IndexOf(this.strSdkIFHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                return s.Replace
                    (
                    this.strSdkIFHeader + "DeviceCommunicationSettingNS",
                    this.strMessageHeader + "DeviceCommunicationSettingNS"
                    );
            }
            // ---- SDK CommonLibrarySettingNS          ----
            if (s.IndexOf(this.strMessageHeader + "CommonLibrarySettingNS") >= 0)
            {
                // This pair has to stay ahead of the broad "Common" rules below. The text
                // "Define.Common" is a prefix of "Define.CommonLibrarySettingNS", so either Common
                // rule would also match. In this case the result would be identical, but any other
                // mapping for this namespace would be lost.
                return s.Replace
                    (
                    this.strMessageHeader + "CommonLibrarySettingNS",
                    this.strSdkIFHeader + "CommonLibrarySettingNS"
                    );
            }
            if (s.IndexOf(this.strSdkIFHeader + "CommonLibrarySettingNS") >= 0)
            {
                return s.Replace
                    (
                    this.strSdkIFHeader + "CommonLibrarySettingNS",
                    this.strMessageHeader + "CommonLibrarySettingNS"
                    );
            }
            // ---- SDK StatusInfoNS                    ----
            if (s.IndexOf(this.strMessageHeader + "StatusInfoNS") >= 0)
            {
                // StatusInfoNS also keeps its segment name; only the header is swapped.
                return s.Replace
                    (
                    this.strMessageHeader + "StatusInfoNS",
                    this.strSdkIFHeader + "StatusInfoNS"
                    );
            }
            if (s.IndexOf(this.strSdkIFHeader + "StatusInfoNS") >= 0)
            {
                return s.Replace
                    (
                    this.strSdkIFHeader + "StatusInfoNS",
                    this.strMessageHeader + "StatusInfoNS"
                    );
            }

            // ========================================
            // AppRequest/AppReqExtSetDeviceSetting       / SDK  ReqSetDeviceSetting
            // ========================================
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetDeviceSettingNS") >= 0)
            {
                // The request-only settings pairs follow. Each maps an AppReqExt…NS namespace to
                // the Req…NS namespace of the same operation.
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtSetDeviceSettingNS",
                        this.strSdkIFHeader + "ReqSetDeviceSettingNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetDeviceSettingNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqSetDeviceSettingNS",
                        this.strMessageHeader + "AppReqExtSetDeviceSettingNS"
                        );
            }
            // ========================================
            // AppRequest/AppReqExtSetAccountMapConfiguration  / SDK  ReqSetAccountMapConfiguration
            // ========================================
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS",
                        this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS",
                        this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"
                        );
            }
            // ========================================
            // AppRequest/AppReqExtSetAccountMap      / SDK  ReqSetAccountMap
            // ========================================
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetAccountMapNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtSetAccountMapNS",
                        this.strSdkIFHeader + "ReqSetAccountMapNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetAccountMapNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqSetAccountMapNS",
                        this.strMessageHeader + "AppReqExtSetAccountMapNS"
                        );
            }
            // ========================================
            // AppRequest/AppReqExtReboot             / SDK  ReqReboot
            // ========================================
            if (s.IndexOf(this.strMessageHeader + "AppReqExtRebootNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtRebootNS",
                        this.strSdkIFHeader + "ReqRebootNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqRebootNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqRebootNS",
                        this.strMessageHeader + "AppReqExtRebootNS"
                        );
            }
            // ========================================
            // AppRequest/AppReqExtGetDeviceInfo      / SDK  ReqGetDeviceInfo
            // ========================================
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetDeviceSettingNS") >= 0)
            {
                // The pattern actually matched is AppReqExtGetDeviceSettingNS, mapped to
                // ReqGetDeviceSettingNS, whatever the banner above says.
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtGetDeviceSettingNS",
                        this.strSdkIFHeader + "ReqGetDeviceSettingNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetDeviceSettingNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqGetDeviceSettingNS",
                        this.strMessageHeader + "AppReqExtGetDeviceSettingNS"
                        );
            }
            // ========================================
            // AppRequest/AppReqExtGetAccountMapConfiguration  / SDK  ReqGetAccountMapConfiguration
            // ========================================
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS",
                        this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS",
                        this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"
                        );
            }
            // ========================================
            // AppRequest/AppReqExtGetAccountMap      / SDK  ReqGetAccountMap
            // ========================================
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetAccountMapNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtGetAccountMapNS",
                        this.strSdkIFHeader + "ReqGetAccountMapNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetAccountMapNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqGetAccountMapNS",
                        this.strMessageHeader + "AppReqExtGetAccountMapNS"
                        );
            }
            // ========================================
            // AppRequest/AppReqExtGetBrowserApplicationCertificate / SDK  ReqGetBrowserApplicationCertificate
            // ========================================
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS",
                        this.strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS",
                        this.strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"
                        );
            }

            // ========================================
            // AppRequest/AppReqExtSetBrowserApplicationCertificate  / SDK  ReqSetBrowserApplicationCertificate
            // ========================================
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS",
                        this.strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS",
                        this.strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"
                        );
            }

            // ========================================
            // AppRequest/AppReqExtSetConfigFile      / SDK  ReqSetConfigFile
            // ========================================
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetConfigFileNS") >= 0)
            {
                // The SetConfigFile request and response pairs are separate, because
                // "AppReqExtSetConfigFileNS" and "AppResExtSetConfigFileNS" differ in the
                // "Req"/"Res" text.
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtSetConfigFileNS",
                        this.strSdkIFHeader + "ReqSetConfigFileNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetConfigFileNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqSetConfigFileNS",
                        this.strMessageHeader + "AppReqExtSetConfigFileNS"
                        );
            }
            // ========================================
            // AppRequest/AppResExtSetConfigFile      / SDK  ResSetConfigFile
            // ========================================
            if (s.IndexOf(this.strMessageHeader + "AppResExtSetConfigFileNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppResExtSetConfigFileNS",
                        this.strSdkIFHeader + "ResSetConfigFileNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResSetConfigFileNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ResSetConfigFileNS",
                        this.strMessageHeader + "AppResExtSetConfigFileNS"
                        );
            }
            // ---- Common
            if (s.IndexOf(this.strMessageHeader + "Common") >= 0)
            {
                // This is the broad rule for the shared Common namespace. It matches any name with
                // "Common" right after the message header, so it swaps only the header part. For
                // example, "…MessageSetup4_6Library.Define.Common.X" becomes
                // "…SequenceSetupLibrary.Define.Common.X". Exact-name rules for Common types must
                // therefore be tested earlier.
                return s.Replace
                        (
                        this.strMessageHeader + "Common",
                        this.strSdkIFHeader + "Common"
                        );
            }
            // This reverse rule also catches the SDK Common.CustomSettingNS types whenever neither
            // bOutFlg nor bOutFlg2 redirected them first. It sends them to the message-side Common
            // namespace.
            if (s.IndexOf(this.strSdkIFHeader + "Common") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "Common",
                        this.strMessageHeader + "Common"
                        );
            }
            // The DeleteIcon pair sits after the Common rules. Its names cannot start with
            // "Define.Common", so the placement does not change its result.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtDeleteIconNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtDeleteIconNS",
                        this.strSdkIFHeader + "ReqDeleteIconNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqDeleteIconNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqDeleteIconNS",
                        this.strMessageHeader + "AppReqExtDeleteIconNS"
                        );
            }
            // ---- AppRequest/AppReqExtSetRestrictionList / SDK  ReqSetRestrictionList ----
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetRestrictionListNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtSetRestrictionListNS",
                        this.strSdkIFHeader + "ReqSetRestrictionListNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetRestrictionListNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqSetRestrictionListNS",
                        this.strMessageHeader + "AppReqExtSetRestrictionListNS"
                        );
            }
            // ---- AppRequest/AppReqExtSetCertificate / SDK  ReqSetCertificate ----
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetCertificateNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtSetCertificateNS",
                        this.strSdkIFHeader + "ReqSetCertificateNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetCertificateNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqSetCertificateNS",
                        this.strMessageHeader + "AppReqExtSetCertificateNS"
                        );
            }
            // ---- AppRequest/AppReqExtSetRemoteSetup / SDK  ReqSetRemoteSetup ----
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetRemoteSetupNS") >= 0)
            {
                return s.Replace
                        (
                        this.strMessageHeader + "AppReqExtSetRemoteSetupNS",
                        this.strSdkIFHeader + "ReqSetRemoteSetupNS"
                        );
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetRemoteSetupNS") >= 0)
            {
                return s.Replace
                        (
                        this.strSdkIFHeader + "ReqSetRemoteSetupNS",
                        this.strMessageHeader + "AppReqExtSetRemoteSetupNS"
                        );
            }
            // A name that matches no rule comes back unchanged. This includes System types such as
            // "System.Int32", and names from any other namespace. The method needs s to be
            // non-null, because the IndexOf tests would throw on null.
            return s;
        }

        /// <summary>
        /// 指定オブジェクトから有効値を取得する
        /// </summary>
        /// <param name="target">取得する項目</param>
        /// <param name="obj">取得オブジェクト</param>
        /// <returns>有効値</returns>
        private object GetTargetObject(string target, object obj)
        {
            // model keeps one object per path level, and model[i - 1] always owns the property
            // named by str[i]. For example, for "Root.A.B" the method returns obj.A.B.
            ArrayList model = new ArrayList();
            // The first segment names the root object's type and is never looked up, which is why
            // the loop starts at 1. A one-segment target such as "Root" returns obj itself.
            string[] str = target.Split('.');
            model.Add(obj);
            for (int i = 1; i < str.Length; i++)
            {
                // The property is found by exact, case-sensitive name on the runtime type of the
                // current object, not on a declared type.
                PropertyInfo prop = model[i - 1].GetType().GetProperty(str[i]);
                if (prop == null)
                {
                    // A path segment with no matching property ends the walk with null. CopyTo
                    // then hands that null to AToB, which returns false, so the row writes
                    // nothing.
                    return null;
                }
                object nextProp = prop.GetValue(model[i - 1], null);
                if (nextProp == null)
                {
                    // A null anywhere along the path gives null rather than an exception, so a
                    // missing intermediate object simply skips the row in CopyTo.
                    return null;
                }
                model.Add(nextProp);
            }
            return model[model.Count - 1];
        }

        /// <summary>
        /// 指定したフルパスからオブジェクト作成
        /// </summary>
        /// <param name="typeName">フルパス</param>
        /// <returns>生成オブジェクト</returns>
        private object InstanceObject(string typeName)
        {
            //文字列の場合は生成せずに返す
            if (typeName == "System.String")
            {
                // An empty string is returned instead of asking a factory to build a string. AToB
                // then sees two types both named String and replaces this placeholder with the
                // source string itself.
                return "";
            }

            // 固有定義は、SDK定義に置き換え
            if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_6Library") >= 0)
            {
                // Message-side types are renamed to their SDK-side full names, and the
                // Convert.Instance factory builds the result. AToB treats a null result from
                // Create as failure.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert.Instance inst = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert.Instance();
                return inst.Create(this.ConvertFullName(typeName));
            }
            
            // それ以外
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Instance chk = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Instance();
            // All other names, including SDK-side types and the sequence-side CheckData namespace,
            // are renamed toward the message side, or left as they are when no rule matches. They
            // go to the MessageSetup4_6Library Instance factory. For example, "System.Int32"
            // reaches Create unchanged.
            return chk.Create(this.ConvertFullName(typeName));
            
        }

        /// <summary>
        /// 指定したObjectを分解する
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>分解object[]</returns>
        private object[] SeparateObject(object obj)
        {
            //nullの場合はnull
            if (obj == null)
            {
                // A null input gives null rather than an exception.
                return null;
            }

            //構造体配列の場合はそのまま返す
            if (obj.GetType().FullName.Length > 7)
            {
                // The Length > 7 guard lets Substring(0, 7) take seven characters without
                // throwing. The test matches any type in the System namespace; for example,
                // "System.Object[]" passes.
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    // Values of any System type come back as the cast array. So the argument must
                    // be castable to object[] here, or the cast throws InvalidCastException.
                    return (object[])obj;
                }
            }

            // 固有定義
            if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_6Library") >= 0)
            {
                // Message-side objects are passed to the Convert.Instance factory, which mirrors
                // the factory choice in InstanceObject.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert.Instance inst = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert.Instance();
                return inst.Separate(obj);
            }
            
            // それ以外
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Instance chk = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Instance();
            // All other objects go to the MessageSetup4_6Library Instance factory.
            return chk.Separate(obj);
            
        }

        /// <summary>
        /// 指定オブジェクトに値をセットする
        /// </summary>
        /// <param name="obj">セットするオブジェクト</param>
        /// <param name="str">セットする名前</param>
        /// <param name="Value">値</param>
        /// <returns>処理結果</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // As in GetTargetObject, model holds one object per path level. str[0] names the root
            // and is skipped, so str is the already-split path.
            ArrayList model = new ArrayList();
            model.Add(obj);

            PropertyInfo prop = null;
            for (int i = 1; i < str.Length; i++)
            {
                // The lookup uses the runtime type of the current level's object. A missing name
                // stops the walk.
                prop = model[i - 1].GetType().GetProperty(str[i]);
                if (prop == null)
                {
                    // False is returned before anything is written, because the only write happens
                    // at the last segment. A missing property therefore leaves obj untouched.
                    return false;
                }
                if (i + 1 == str.Length)
                {
                    // model[model.Count - 1] is the same object as model[i - 1], because exactly
                    // one entry is added per earlier level. PropertyInfo.SetValue throws if Value
                    // cannot be assigned to the property's type or the property has no setter.
                    prop.SetValue(model[model.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects must already exist. If nextProp is null, the next
                    // iteration calls GetType on null and throws NullReferenceException instead of
                    // returning false.
                    object nextProp = prop.GetValue(model[i - 1], null);
                    model.Add(nextProp);
                }
            }
            // This is also true when str has a single segment. In that case the loop never runs
            // and nothing is written.
            return true;
        }

        /// <summary>
        /// 対象設定値の値ConBをconAに設定する
        /// </summary>
        /// <param name="bTo">true:input to output,false:output to input</param>
        /// <param name="table">対象設定値配列</param>
        /// <param name="input">入力用object</param>
        /// <param name="output">出力用object</param>
        public bool CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both objects are checked up front because their runtime type names are compared
            // against every table row.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            //取得対象
            int gi = 0; //string配列の判定インデックス
            // gi is the table column read from input, and go is the column written to output. The
            // loop runs Length / 2 times, which equals the row count only for a two-column table:
            // a [5, 2] table has Length 10, so five rows.
            int go = 0;

            //逆方向の場合は取得対象オブジェクトを逆にする
            if (bTo == true)
            {
                // With bTo true, the source paths come from column 1 and the target paths from
                // column 0. So the same table can copy in either direction by swapping which
                // column belongs to which object.
                gi = 1;
            }
            else
            {
                // With bTo false, column 0 is read from input and column 1 is written to output.
                go = 1;
            }

            //配列内の設定項目をチェック
            for (int i = 0; i < table.Length / 2; i++)
            {
                //設定するオブジェクトを取得
                //戻り値がnullの場合は設定対象ではない
                object objGetData = this.GetTargetObject(table[i, gi], input);
                object objSetData = null;

                //指定した値を取得して目標値へ変換
                if (output.GetType().Name == table[i, go].Split('.')[0])
                {
                    // A row is used only when both roots match: the first path segment on each
                    // side must equal the simple type Name of output and input. For example, with
                    // bTo true and the row {"TypeOne.Child.Value", "TypeTwo.Child.Value"}, input
                    // must be a TypeTwo and output a TypeOne; input.Child.Value is rebuilt and
                    // written to output.Child.Value. Rows for other types are skipped, so one
                    // table can serve several message types.
                    if (input.GetType().Name == table[i, gi].Split('.')[0])
                    {
                        objSetData = this.GetTargetObject(table[i, go], output);
                        // AToB replaces objSetData with a newly created target-side object. The
                        // write happens only on success, so a null, array or unconvertible source
                        // leaves the target property as it was.
                        if (AToB(objGetData, ref objSetData) == true)
                        {
                            // The bool from SetValue is not checked. A target path with a missing
                            // property just writes nothing for that row.
                            this.SetValue(output, table[i, go].Split('.'), objSetData);
                        }
                    }
                }
            }
            // Once the null checks pass, the result is always true. Per-row failures are not
            // reported to the caller.
            return true;
        }

        /// <summary>
        /// 指定したオブジェクトの値をBにコピーする
        /// </summary>
        /// <param name="objA">引数A(構造体)</param>
        /// <param name="objB">引数B(構造体)</param>
        /// <returns>変換結果</returns>
        /// <remarks>構造体配列が渡された場合は警告を返して処理せず</remarks>
        public bool AToB(object objA, ref object objB)
        {
            // The source is checked first: null and array sources both return false, and objB is
            // not touched on those paths.
            if (objA != null)
            {
                //構造体配列が渡ってきたらエラー(今回のコーディング内容では行われないからそのまま)
                if (objA.GetType().IsArray == true)
                {
                    // Arrays are not copied by this routine. During recursion, an array-typed
                    // property therefore keeps whatever value the newly created target object gave
                    // it.
                    return false;
                }
            }
            else
            {
                // A null source value gives false, so the caller leaves the target property unset
                // rather than writing null.
                return false;
            }

            //オブジェクト生成
            objB = InstanceObject(objA.GetType().FullName);
            // The target is always a fresh instance named by ConvertFullName, not the object that
            // objB referred to on entry. A factory that cannot build the type makes the whole copy
            // for this value fail.
            if (objB == null)
            {
                return false;
            }

            //同じ型の場合は中をチェック
            if (objA.GetType() != null && objB.GetType() != null)
            {
                // Only the simple Name is compared, not the full name. A message-side type and its
                // SDK-side counterpart therefore count as the same type when their last name
                // segment matches. When the names differ, no properties are copied, but the new
                // object is still returned with true.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    if (objA.GetType().FullName.Length > 7)
                    {
                        // For types in the System namespace, such as String or Int32, no
                        // member-wise copy is made. objB becomes the source value itself, so a
                        // string is shared by reference and a boxed number is reused as is.
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }
                    }

                    //オブジェクト内のパラメータを回す
                    foreach (PropertyInfo p in objA.GetType().GetProperties())
                    {
                        //指定したオブジェクト名と同じ項目を取得
                        PropertyInfo pTo = objB.GetType().GetProperty(p.Name);

                        //存在しない場合はこの項目を処理しない
                        if (pTo == null)
                        {
                            // A source property with no property of the same name on the target
                            // is skipped, and the walk goes on with the next property.
                            continue;
                        }
                        object getData = null;

                        //取得した値をコピー
                        getData = pTo.GetValue(objB, null);
                        // The property value is converted by recursion, so nested definition
                        // objects are rebuilt level by level through the same ConvertFullName
                        // mapping. The recursion stops at System-typed values, nulls and arrays.
                        if (this.AToB(p.GetValue(objA, null), ref getData) == true)
                        {
                            // The target property is assigned only when the nested conversion
                            // succeeds, so a failed nested copy keeps the value the factory set.
                            pTo.SetValue(objB, getData, null);
                        }
                    }
                }
            }
            else
            {
                return false;
            }
            //一応trueで
            return true;
        }
    }
}
