/*
 * Converts objects between the MessageSetup1_3Library.Define and SequenceSetupLibrary.Define type
 * trees by reflection, driven by tables of dotted property paths. CopyTo walks each table row:
 * GetTargetObject reads the source value, AToB rebuilds it as a new instance of the counterpart
 * type, and SetValue writes it along the destination path. AToB recurses over same-named public
 * properties, and InstanceObject picks each counterpart type through ConvertFullName. The public
 * flags must be set before copying, since they change a few of those picks. The later parameter
 * classes each build an SDK request from an app request using a CopyValue and a two-column path
 * table.
 */
using System;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// リフレクション機能を使った変換クラス
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Namespace prefix of the message-library definition types; most rules in ConvertFullName
        /// swap it with strSdkIFHeader to find a type's counterpart.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// Namespace prefix of the SDK-side definition types, the other half of most prefix swaps
        /// in ConvertFullName.
        /// </summary>
        private string strSdkIFHeader;

        /// <summary>
        /// 正参照・逆参照型フラグ
        /// 正参照型：true
        /// 逆参照型：false
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// When true, ConvertFullName maps the AppResExtGetCustomControlNS ControlList and
        /// CustomSetting types to and from Common.CustomSettingNS; bOutFlg is tested first, so with
        /// both set, the SDK names map back to the AppReqExtSetCustomControlNS types.
        /// </summary>
        public bool bOutFlg2;
        /// <summary>
        /// When true, ConvertFullName maps AppReqExtSetApplicationDetailsNS and
        /// AppResExtSetApplicationDetailsNS to ReqSetApplicationDetailsNS and
        /// ResSetApplicationDetailsNS, instead of the ApplicationRegistrationNS names they get
        /// otherwise.
        /// </summary>
        public bool bOutFlg3;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // All three special mappings start off, so a new instance converts type names only
            // through the unconditional rules in ConvertFullName.
            this.bOutFlg = false;
            this.bOutFlg2 = false;
            this.bOutFlg3 = false;
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Define.";
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
        }

        /// <summary>
        /// 名前空間を変更する。
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string ConvertFullName(string s)
        {
            // Checks are tried in order and the first match returns, so the flag blocks, which
            // come first, override any general rule that would match the same name; a name that
            // two checks could match always takes the earlier one.
            if ( this.bOutFlg )
            {
                // These comparisons require the whole name to be equal, so only the exact
                // ControlList and CustomSetting types are redirected; with bOutFlg set,
                // strMessageHeader + "AppReqExtSetCustomControlNS.ControlList" becomes
                // strSdkIFHeader + "Common.CustomSettingNS.ControlList" rather than the
                // ReqSetCustomControlNS name the general rules would give.
                if ( s == this.strMessageHeader + "AppReqExtSetCustomControlNS.ControlList" )
                {
                    return this.strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if ( s == this.strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting" )
                {
                    return this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // For the reverse direction without bOutFlg, the SDK Common.CustomSettingNS names
                // would fall through to the final Common rule and map into the message library's
                // Common namespace.
                if ( s == this.strSdkIFHeader + "Common.CustomSettingNS.ControlList" )
                {
                    return this.strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                if ( s == this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting" )
                {
                    return this.strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            // The same four exact-match mappings as the block above, but for the
            // AppResExtGetCustomControlNS types.
            if ( this.bOutFlg2 )
            {
                if ( s == this.strMessageHeader + "AppResExtGetCustomControlNS.ControlList" )
                {
                    return this.strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if ( s == this.strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting" )
                {
                    return this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                if ( s == this.strSdkIFHeader + "Common.CustomSettingNS.ControlList" )
                {
                    return this.strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                if ( s == this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting" )
                {
                    return this.strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }
            // Unlike the two blocks above, this block matches substrings, so types nested under
            // those namespaces are redirected as well.
            if ( this.bOutFlg3 )
            {
                // From here on, checks use IndexOf and Replace, so a match anywhere in the name
                // counts and only the matched prefix is rewritten, leaving the rest of the name
                // unchanged.
                if ( s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0 )
                {
                    return s.Replace(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS", this.strSdkIFHeader + "ReqSetApplicationDetailsNS");
                }
                if ( s.IndexOf(this.strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0 )
                {
                    return s.Replace(this.strSdkIFHeader + "ReqSetApplicationDetailsNS", this.strMessageHeader + "AppReqExtSetApplicationDetailsNS");
                }
                if ( s.IndexOf(this.strMessageHeader + "AppResExtSetApplicationDetailsNS") >= 0 )
                {
                    return s.Replace(this.strMessageHeader + "AppResExtSetApplicationDetailsNS", this.strSdkIFHeader + "ResSetApplicationDetailsNS");
                }
                if ( s.IndexOf(this.strSdkIFHeader + "ResSetApplicationDetailsNS") >= 0 )
                {
                    return s.Replace(this.strSdkIFHeader + "ResSetApplicationDetailsNS", this.strMessageHeader + "AppResExtSetApplicationDetailsNS");
                }
            }

            // The CheckData swap uses literal namespace strings instead of the two header fields,
            // and it runs in whichever direction the name's current form calls for.
            if ( s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData") >= 0 )
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.CheckData");
            }
            if ( s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup1_3Library.CheckData") >= 0 )
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup1_3Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData");
            }

            // Each following pair converts one message-library namespace to its SDK counterpart
            // and back; for example, strMessageHeader + "AppReqExtDeleteApplicationNS.X" becomes
            // strSdkIFHeader + "ReqDeleteApplicationNS.X".
            if ( s.IndexOf(this.strMessageHeader + "AppReqExtDeleteApplicationNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppReqExtDeleteApplicationNS", this.strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ReqDeleteApplicationNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ReqDeleteApplicationNS", this.strMessageHeader + "AppReqExtDeleteApplicationNS");
            }
            if ( s.IndexOf(this.strMessageHeader + "AppResExtDeleteApplicationNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppResExtDeleteApplicationNS", this.strSdkIFHeader + "ResDeleteApplicationNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ResDeleteApplicationNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ResDeleteApplicationNS", this.strMessageHeader + "AppResExtDeleteApplicationNS");
            }
            if ( s.IndexOf(this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS", this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
            if ( s.IndexOf(this.strMessageHeader + "AppResExtSetCustomApplicationSettingNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetCustomApplicationSettingNS", this.strSdkIFHeader + "ResSetCustomApplicationSettingNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ResSetCustomApplicationSettingNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ResSetCustomApplicationSettingNS", this.strMessageHeader + "AppResExtSetCustomApplicationSettingNS");
            }
            if ( s.IndexOf(this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS", this.strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ResGetCustomApplicationSettingNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ResGetCustomApplicationSettingNS", this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }

            // On the SDK side of this pair, the namespace is the plain DeviceInfoNS, with no Req
            // or Res prefix.
            if ( s.IndexOf(this.strMessageHeader + "AppResExtGetDeviceInfoNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetDeviceInfoNS", this.strSdkIFHeader + "DeviceInfoNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "DeviceInfoNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "DeviceInfoNS", this.strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            if ( s.IndexOf(this.strMessageHeader + "AppReqExtGetApplicationDetailsNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetApplicationDetailsNS", this.strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ReqGetApplicationDetailsNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetApplicationDetailsNS", this.strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }
            if ( s.IndexOf(this.strMessageHeader + "AppResExtGetApplicationDetailsNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetApplicationDetailsNS", this.strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ResGetApplicationDetailsNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ResGetApplicationDetailsNS", this.strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }

            if ( s.IndexOf(this.strMessageHeader + "AppResExtGetApplicationListNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetApplicationListNS", this.strSdkIFHeader + "ResGetApplicationListNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ResGetApplicationListNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ResGetApplicationListNS", this.strMessageHeader + "AppResExtGetApplicationListNS");
            }

            if ( s.IndexOf(this.strMessageHeader + "AppResExtGetCustomControlNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetCustomControlNS", this.strSdkIFHeader + "ResGetCustomControlNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ResGetCustomControlNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ResGetCustomControlNS", this.strMessageHeader + "AppResExtGetCustomControlNS");
            }
            if ( s.IndexOf(this.strMessageHeader + "AppReqExtGetCustomControlNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetCustomControlNS", this.strSdkIFHeader + "ReqGetCustomControlNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ReqGetCustomControlNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetCustomControlNS", this.strMessageHeader + "AppReqExtGetCustomControlNS");
            }

            if ( s.IndexOf(this.strMessageHeader + "AppReqExtGetIconNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetIconNS", this.strSdkIFHeader + "ReqGetIconNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ReqGetIconNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetIconNS", this.strMessageHeader + "AppReqExtGetIconNS");
            }
            if ( s.IndexOf(this.strMessageHeader + "AppResExtGetIconNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetIconNS", this.strSdkIFHeader + "ResGetIconNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ResGetIconNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ResGetIconNS", this.strMessageHeader + "AppResExtGetIconNS");
            }

            if ( s.IndexOf(this.strMessageHeader + "AppResExtSetIconNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetIconNS", this.strSdkIFHeader + "ResSetIconNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ResSetIconNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ResSetIconNS", this.strMessageHeader + "AppResExtSetIconNS");
            }
            if ( s.IndexOf(this.strMessageHeader + "AppReqExtSetIconNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetIconNS", this.strSdkIFHeader + "ReqSetIconNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ReqSetIconNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetIconNS", this.strMessageHeader + "AppReqExtSetIconNS");
            }

            if ( s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetApplicationNS", this.strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            // An SDK ReqApplicationRegistrationNS name is matched here first, so it always
            // converts back to AppReqExtSetApplicationNS; ResApplicationRegistrationNS likewise
            // always converts back to AppResExtSetApplicationNS.
            if ( s.IndexOf(this.strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ReqApplicationRegistrationNS", this.strMessageHeader + "AppReqExtSetApplicationNS");
            }
            if ( s.IndexOf(this.strMessageHeader + "AppResExtSetApplicationNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetApplicationNS", this.strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ResApplicationRegistrationNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ResApplicationRegistrationNS", this.strMessageHeader + "AppResExtSetApplicationNS");
            }
            // Without bOutFlg3, the SetApplicationDetails namespaces land on the same
            // ApplicationRegistration counterparts as the SetApplication ones.
            if ( s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS", this.strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ReqApplicationRegistrationNS", this.strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            if ( s.IndexOf(this.strMessageHeader + "AppResExtSetApplicationDetailsNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetApplicationDetailsNS", this.strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ResApplicationRegistrationNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ResApplicationRegistrationNS", this.strMessageHeader + "AppResExtSetApplicationDetailsNS");
            }

            if ( s.IndexOf(this.strMessageHeader + "AppResExtSetCustomControlNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetCustomControlNS", this.strSdkIFHeader + "ResSetCustomControlNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ResSetCustomControlNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ResSetCustomControlNS", this.strMessageHeader + "AppResExtSetCustomControlNS");
            }
            if ( s.IndexOf(this.strMessageHeader + "AppReqExtSetCustomControlNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetCustomControlNS", this.strSdkIFHeader + "ReqSetCustomControlNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ReqSetCustomControlNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetCustomControlNS", this.strMessageHeader + "AppReqExtSetCustomControlNS");
            }
            if ( s.IndexOf(this.strMessageHeader + "AppReqExtGetLanguageDataNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetLanguageDataNS", this.strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ReqGetLanguageDataNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetLanguageDataNS", this.strMessageHeader + "AppReqExtGetLanguageDataNS");
            }
            if ( s.IndexOf(this.strMessageHeader + "AppResExtGetLanguageDataNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetLanguageDataNS", this.strSdkIFHeader + "ResGetLanguageDataNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ResGetLanguageDataNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ResGetLanguageDataNS", this.strMessageHeader + "AppResExtGetLanguageDataNS");
            }
            if ( s.IndexOf(this.strMessageHeader + "AppReqExtSetLanguageDataNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetLanguageDataNS", this.strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ReqSetLanguageDataNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetLanguageDataNS", this.strMessageHeader + "AppReqExtSetLanguageDataNS");
            }
            if ( s.IndexOf(this.strMessageHeader + "AppReqExtDeleteLanguageDataNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "AppReqExtDeleteLanguageDataNS", this.strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "ReqDeleteLanguageDataNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "ReqDeleteLanguageDataNS", this.strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }
            // These three namespaces have the same name on both sides, so only the header prefix
            // changes.
            if ( s.IndexOf(this.strMessageHeader + "DeviceCommunicationSettingNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "DeviceCommunicationSettingNS", this.strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "DeviceCommunicationSettingNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "DeviceCommunicationSettingNS", this.strMessageHeader + "DeviceCommunicationSettingNS");
            }
            if ( s.IndexOf(this.strMessageHeader + "CommonLibrarySettingNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "CommonLibrarySettingNS", this.strSdkIFHeader + "CommonLibrarySettingNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "CommonLibrarySettingNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "CommonLibrarySettingNS", this.strMessageHeader + "CommonLibrarySettingNS");
            }
            if ( s.IndexOf(this.strMessageHeader + "StatusInfoNS") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "StatusInfoNS", this.strSdkIFHeader + "StatusInfoNS");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "StatusInfoNS") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "StatusInfoNS", this.strMessageHeader + "StatusInfoNS");
            }
            // The Common rule comes last and catches any name still under either header's Common,
            // including nested namespaces such as Common.CustomSettingNS.
            if ( s.IndexOf(this.strMessageHeader + "Common") >= 0 )
            {
                return s.Replace(this.strMessageHeader + "Common", this.strSdkIFHeader + "Common");
            }
            if ( s.IndexOf(this.strSdkIFHeader + "Common") >= 0 )
            {
                return s.Replace(this.strSdkIFHeader + "Common", this.strMessageHeader + "Common");
            }
            // A name that matches no rule, such as a System type name, is returned unchanged.
            return s;
        }

        /// <summary>
        /// targetで指定されたプロパティの値を抽出して返す。
        /// </summary>
        /// <param name="target"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object GetTargetObject(string target, object obj)
        {
            // al holds the object reached at each level of the walk, starting with obj, so al[i -
            // 1] owns the property named by segment i.
            ArrayList al = new ArrayList();
            // Segment 0 is the owning type's name and is never looked up; for
            // "AppReqExtSetIcon.IconType" the walk reads only obj.IconType, and a path with no dot
            // returns obj itself.
            string[] sPropAs = target.Split('.');
            al.Add(obj);

            for ( int i = 1; i < sPropAs.Length; ++i )
            {
                PropertyInfo info = al[i - 1].GetType().GetProperty(sPropAs[i]);
                // A property name that does not exist at the current level ends the walk with null
                // instead of an exception.
                if ( info == null )
                {
                    return null;
                }
                // GetValue is called without index arguments, so only non-indexed properties can
                // be followed.
                object o = info.GetValue(al[i - 1], null);
                // A null part way down also yields null; AToB then returns false for it, and
                // CopyTo leaves that destination untouched.
                if ( o == null )
                {
                    return null;
                }
                al.Add(o);
            }

            // The last element is the value at the end of the path.
            return al[al.Count - 1];
        }

        /// <summary>
        /// 指定された型のインスタンスを作る
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        private object InstanceObject(string typeName)
        {
            // Strings get an empty string directly; AToB only compares its type name and then
            // passes the original string through.
            if ( typeName == "System.String" )
            {
                return "";
            }
            // The factory is chosen from the source type's namespace, but the name handed to it is
            // already converted, so a message-library type is created by Instance from its
            // counterpart name.
            if ( typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup1_3Library") >= 0 )
            {
                Instance classA = new Instance();
                return classA.Create(ConvertFullName(typeName));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Instance classA = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Instance();
                // Any other type is created by the MessageSetup1_3Library Instance from its
                // converted name; a null result is treated by AToB as a failed conversion.
                return classA.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// オブジェクトを分解する
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object[] SeparateObject(object obj)
        {
            if ( obj == null )
            {
                return null;
            }
            if ( obj.GetType().FullName.Length > 7 && obj.GetType().FullName.Substring(0, 7) == "System." )
            {
                return (object[])obj;
            }
            if ( obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup1_3Library") >= 0 )
            {
                Instance classA = new Instance();
                return classA.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Instance classA = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Instance();
                return classA.Separate(obj);
            }
        }

        /// <summary>
        /// プロパティ名で指定したプロパティに値をセットする
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="str"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // al collects the objects along the path, so the final segment's setter is called on
            // the innermost object.
            ArrayList al = new ArrayList();
            al.Add(obj);
            PropertyInfo info = null;
            // Segment 0 is the type name and is skipped; a path with no dot sets nothing and still
            // returns true.
            for ( int i = 1; i < str.Length; ++i )
            {
                info = al[i - 1].GetType().GetProperty(str[i]);
                if ( info == null )
                {
                    // A missing property name stops the walk with false; CopyTo ignores this
                    // result, so the row is simply skipped.
                    return false;
                }
                // Only the last segment is assigned; for "ReqSetIcon.IconType" the loop runs once
                // and sets output.IconType to Value.
                if ( i + 1 == str.Length )
                {
                    // al[al.Count - 1] is the same object as al[i - 1] here, because every earlier
                    // step appended exactly one element.
                    info.SetValue(al[al.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate levels are read, not created, so the destination must already
                    // hold an instance at each level before the last.
                    object o = info.GetValue(al[i - 1], null);
                    al.Add(o);
                }
            }
            return true;
        }

        /// <summary>
        /// 型変換を実行する
        /// </summary>
        /// <param name="bTo"></param>
        /// <param name="table"></param>
        /// <param name="input"></param>
        /// <param name="output"></param>
        public bool CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both objects are required before any row is processed.
            if ( input == null )
            {
                throw new ArgumentNullException("input");
            }
            if ( output == null )
            {
                throw new ArgumentNullException("output");
            }
            int indexA = 0;
            int indexB = 0;
            // bTo sets the column roles: true reads paths from column 1 and writes to column 0,
            // while false reads from column 0 and writes to column 1.
            if ( bTo )
            {
                indexA = 1;
            }
            else
            {
                indexB = 1;
            }
            // table.Length counts every cell of the two-dimensional array, so halving it gives the
            // row count; a 6-row table has Length 12 and loops 6 times.
            for ( int i = 0; i < table.Length / 2; ++i )
            {
                // The source value is read before the type-name checks below, whether or not the
                // row applies.
                object obj = GetTargetObject(table[i, indexA], input);
                object obj2 = null;
                // A row runs only when the first segment of each path equals the simple name of
                // the matching object's type, so rows for other type pairs are skipped and one
                // table can list several types.
                if ( output.GetType().Name == table[i, indexB].Split('.')[0] )
                {
                    if ( input.GetType().Name == table[i, indexA].Split('.')[0] )
                    {
                        // The current destination value is fetched, but AToB replaces it with a
                        // fresh instance whenever the source value is not null.
                        obj2 = GetTargetObject(table[i, indexB], output);
                        // The destination is written only on success, so a null or array source
                        // value leaves the destination property as it was.
                        if ( AToB(obj, ref obj2) )
                        {
                            SetValue(output, table[i, indexB].Split('.'), obj2);
                        }
                    }
                }
            }
            // The result is always true; rows that were skipped or failed are not reported.
            return true;
        }
    

        /// <summary>
        /// 引数で渡されたインスタンスからコピー先のインスタンスに値をコピーする
        /// </summary>
        /// <param name="objA">コピー元のインスタンス</param>
        /// <param name="objB">コピー先のインスタンス</param>
        /// <returns>
        /// true:コピー成功
        /// false:コピー失敗
        /// </returns>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false and leaves objB as it was passed in.
            if ( objA != null )
            {
                // Arrays are not converted; the false result makes callers keep the destination's
                // existing value.
                if ( objA.GetType().IsArray == true )
                {
                    return false;
                }

                //Aの型情報からインスタンスを作る。マッチするインスタンスが存在しなければエラーとする
                objB = InstanceObject(objA.GetType().FullName);
                // At this point objB has already been replaced by a new instance, so any value the
                // caller passed in is discarded rather than merged into.
                if ( objB == null )
                {
                    return false;
                }
                if ( objA.GetType() == null || objB.GetType() == null )
                {
                    return false;
                }

                //クラスの名前が同じだったら, Aの持っているプロパティをコピーする。
                if ( objA.GetType().Name == objB.GetType().Name )
                {
                    // Types under System, such as String, are passed through as the same object
                    // rather than copied property by property.
                    if ( objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring(0, 7) == "System." )
                    {
                        objB = objA;
                        return true;
                    }
                    // For other types whose names match, each public property of objA is looked up
                    // by name on objB, and properties that objB lacks are skipped.
                    foreach ( PropertyInfo infoA in objA.GetType().GetProperties() )
                    {
                        PropertyInfo infoB = objB.GetType().GetProperty(infoA.Name);
                        if ( infoB == null )
                        {
                            continue;
                        }
                        // The current value only seeds the recursive call, which replaces it with
                        // a new instance of the converted type.
                        object obj = infoB.GetValue(objB, null);
                        // Recursion handles nested objects at any depth; a property whose source
                        // is null or an array keeps whatever value the new objB instance was
                        // created with.
                        if ( AToB(infoA.GetValue(objA, null), ref obj) )
                        {
                            // The converted value is written back only when the recursive call
                            // reports success.
                            infoB.SetValue(objB, obj, null);
                        }
                    }
                }
                // True is returned even when the type names differ, in which case objB is the new,
                // unfilled instance.
                return true;
            }
            return false;
        }
    }
}


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// リフレクション機能版
    /// パラメーター変換クラス
    ///
    /// アプリのカスタムボタン設定変更2AppReqExtSetCustomApplicationSetting --> SDKのカスタムボタン設定変更ReqSetCustomApplicationSetting
    /// </summary>
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Maps AppButton on the app request to the same-named property on the SDK request; the
        /// first segment of each path names the type the row applies to.
        /// </summary>
        string[,] ReqParameterTable = {
          { "AppReqExtSetCustomApplicationSetting.AppButton"               , "ReqSetCustomApplicationSetting.AppButton"         },
        };

        /// <summary>
        /// ConvertComponentを用いた変換方法
        /// アプリのカスタムボタン設定変更2AppReqExtSetCustomApplicationSetting --> SDKのカスタムボタン設定変更ReqSetCustomApplicationSetting
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting ToReqSdkIF(MessageSetup1_1Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting input)
        {
            Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting output = new Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting();
            CopyValue parameter = new CopyValue();
            // CopyTo's return value is not checked; output is returned with whatever was copied
            // into it.
            parameter.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}



namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    /// <summary>
    /// リフレクション機能版
    /// パラメーター変換クラス
    ///
    /// アイコン登録情報変更設定AppReqExtSetIcon --> SDKアイコン登録情報変更設定ReqSetIcon
    /// </summary>
    internal class SetIconParameter
    {
        /// <summary>
        /// Each row copies one same-named property from AppReqExtSetIcon to ReqSetIcon, with the
        /// type names leading the paths so the rows match the input and output objects.
        /// </summary>
        string[,] ReqParameterTable = {
          { "AppReqExtSetIcon.ApplicationRegistration"               , "ReqSetIcon.ApplicationRegistration"         },
          { "AppReqExtSetIcon.IconType"                              , "ReqSetIcon.IconType"                        },
          { "AppReqExtSetIcon.ApplicationLogoIcon"                   , "ReqSetIcon.ApplicationLogoIcon"             },
          { "AppReqExtSetIcon.CommonIcon"                            , "ReqSetIcon.CommonIcon"                      },
          { "AppReqExtSetIcon.FileName"                              , "ReqSetIcon.FileName"                        },//SDK変換用
          { "AppReqExtSetIcon.theSignedForm"                         , "ReqSetIcon.theSignedForm"                   },//SDK変換用
        };

        /// <summary>
        /// ConvertComponentを用いた変換方法
        /// アイコン登録情報変更設定AppReqExtSetIcon --> SDKアイコン登録情報変更設定ReqSetIcon
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public Define.ReqSetIconNS.ReqSetIcon ToReqSdkIF(MessageSetup1_0Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon input)
        {
            Define.ReqSetIconNS.ReqSetIcon output = new Define.ReqSetIconNS.ReqSetIcon();
            CopyValue parameter = new CopyValue();
            // The same single-call pattern as the other parameter classes; output is returned even
            // if no row copied anything.
            parameter.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }

    /// <summary>
    /// リフレクション機能版
    /// パラメーター変換クラス
    ///
    /// アプリのアプリケーション情報設定AppReqExtSetApplicationDetails
    /// スキャンでファイル送信先情報設定AppReqExtSetCustomControl
    /// --> SDKのジョブ実行設定要求ReqSetApplicationDetails
    /// </summary>
    internal class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// Only ApplicationRegistration and DetailSetting come from input1; the ControlList from
        /// input2 is merged in by hand afterwards.
        /// </summary>
        string[,] ReqParameterTable = {
          { "AppReqExtSetApplicationDetails.ApplicationRegistration"               , "ReqSetApplicationDetails.ApplicationRegistration"         },
          { "AppReqExtSetApplicationDetails.DetailSetting"                         , "ReqSetApplicationDetails.DetailSetting"                   },
        };

        /// <summary>
        /// ConvertComponentを用いた変換方法
        /// アプリのジョブ実行設定要求AppReqExtSetApplicationDetails
        /// 　　　カスタムボタン設定変更要求AppReqExtSetCustomControl 
        /// --> SDKのジョブ実行設定要求ReqSetApplicationDetails
        /// </summary>
        /// <param name="input1"></param>
        /// <param name="input2"></param>
        /// <returns></returns>
        public Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails ToReqSdkIF(
                    MessageSetup1_0Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input1,
                    MessageSetup1_0Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input2)
        {
            Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails output = new Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails();
            CopyValue parameter = new CopyValue();
            // bOutFlg3 is set before the table copy, so the types in input1 are converted under
            // that flag's mapping.
            parameter.bOutFlg3 = true;
            // After this call, output.DetailSetting or any level beneath it may still be null,
            // which is why each level is checked below.
            parameter.CopyTo(false, ReqParameterTable, input1, output);

            //入力からCustomSetting, ControlListの最後の階層以外作っておく
            if ( input2 != null )
            {
                // Each level is created only if the copy left it null, so values copied from
                // input1 are kept and only the missing links down to CustomSetting are added.
                if ( output.DetailSetting == null )
                {
                    output.DetailSetting = new Define.Common.DetailSettingNS.DetailSetting();
                }
                if ( output.DetailSetting.Scan == null )
                {
                    output.DetailSetting.Scan = new Define.Common.DetailSettingNS.Scan();
                }
                if ( output.DetailSetting.Scan.TypeS == null )
                {
                    output.DetailSetting.Scan.TypeS = new Define.Common.DetailSettingNS.TypeS();
                }
                if ( output.DetailSetting.Scan.TypeS.CustomSettingList == null )
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new Define.Common.DetailSettingNS.CustomSettingList();
                }
                if ( output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null )
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new Define.Common.CustomSettingNS.CustomSetting();
                }
                // If input2 is present but has no ControlList, the chain is still built, ending in
                // a CustomSetting with no ControlList assigned here.
                if ( input2 != null && input2.ControlList != null )
                {
                    if ( output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null )
                    {
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new Define.Common.CustomSettingNS.CustomSetting();
                    }
                    // Any ControlList copied from input1 is replaced by a new one here.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new Define.Common.CustomSettingNS.ControlList();

                    object objInput = input2.ControlList;
                    object objOutput = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
                    // bOutFlg is turned on only now, on the same object, so it was not set during
                    // the input1 copy and applies to this ControlList conversion.
                    parameter.bOutFlg = true;
                    // A failed conversion aborts the whole call with InvalidOperationException
                    // instead of returning a partial request.
                    if ( !parameter.AToB(objInput, ref objOutput) )
                    {
                        throw new InvalidOperationException("AToB Error");
                    }
                    // The cast throws InvalidCastException if the conversion produced any type
                    // other than the SDK ControlList.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (Define.Common.CustomSettingNS.ControlList)objOutput;
                }
            }
            return output;
        }
    }
}


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// リフレクション機能版
    /// パラメーター変換クラス
    /// </summary>
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// A single row copies SettingType from AppReqExtGetDeviceSetting to ReqGetDeviceSetting.
        /// </summary>
        string[,] ReqParameterTable = {
          { "AppReqExtGetDeviceSetting.SettingType"                        , "ReqGetDeviceSetting.SettingType"     },
        };

        /// <summary>
        /// ConvertComponentを用いた変換方法
        /// デバイス設定情報取得要求AppReqExtGetDeviceSetting --> SDKデバイス設定情報取得要求
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting ToReqSdkIF(MessageSetup3_7Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting input)
        {
            Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting output = new Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting();
            CopyValue parameter = new CopyValue();
            // As in the other parameter classes, the result of CopyTo is ignored and output is
            // returned as filled.
            parameter.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
