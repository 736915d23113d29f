//2013.09.XX modify 未使用の変数を削除
//2012.12.11 #2760対応

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    /// <summary>
    /// メッセージセットアップ1.0⇔シーケンスセットアップのCopy処理クラスです
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// When true, ConvertFullName maps the exact ControlList and CustomSetting class names of
        /// AppReqExtSetCustomControlNS to and from Common.CustomSettingNS before the general
        /// namespace rules run. The flag is public so a caller can switch it on after construction
        /// and before CopyTo.
        /// </summary>
        public bool bOutFlg;//2012.12.11 add #2760
        /// <summary>
        /// Does the same exact-name remapping for AppResExtGetCustomControlNS. Because bOutFlg is
        /// checked first, if both flags are set the SDK-side names map back to the
        /// AppReqExtSetCustomControlNS classes.
        /// </summary>
        public bool bOutFlg2;//2013.02.05 add App設定値チェックが必須な項目初期化しないオプションを追加（カスタム制御機能一覧取得）
        /// <summary>
        /// When true, the SetApplicationDetails request and response namespaces map to
        /// ReqSetApplicationDetailsNS and ResSetApplicationDetailsNS. When false, they fall through
        /// to the later rules that send them to the ApplicationRegistration namespaces.
        /// </summary>
        public bool bOutFlg3;//2013.02.05 App設定値チェックが必須な項目初期化しないオプションを追加（アプリケーション詳細情報設定）

        /// <summary>
        /// Namespace prefix of the 1.0 message-library definitions. It ends in "Define.", so
        /// appending a namespace name gives a full namespace path.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// Matching prefix on the SequenceSetupLibrary side. Every rule in ConvertFullName pairs a
        /// name under this prefix with one under strMessageHeader.
        /// </summary>
        private string strSdkIFHeader;

        /// <summary>
        /// Starts with all three flags off, so only the general namespace rules apply unless the
        /// caller turns a flag on before copying.
        /// </summary>
        public CopyValue()
        {
            //初期化
            bOutFlg = false;//2012.12.11 add #2760
            bOutFlg2 = false;//2013.02.04 App設定値チェックが必須な項目初期化しないオプションを追加（カスタム制御機能一覧取得）
            bOutFlg3 = false;//2013.02.05 App設定値チェックが必須な項目初期化しないオプションを追加（アプリケーション詳細情報設定）
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.Define.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";

        }

        /// <summary>
        /// 汎用のクラスを用いるフルパスを変更します。
        /// </summary>
        /// <param name="s">メッセージセットアップ1.0⇔シーケンスセットアップの変換前フルパス</param>
        /// <returns>メッセージセットアップ1.0⇔シーケンスセットアップの変換後フルパス</returns>
        private string ConvertFullName(string s)
        {
            //2012.12.11 add #2760 ここから↓
            if (bOutFlg)
            {
                // With bOutFlg on, these four exact comparisons run first. Without them, the
                // AppReqExtSetCustomControlNS rule further down would send ControlList and
                // CustomSetting into ReqSetCustomControlNS instead of the shared
                // Common.CustomSettingNS classes.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // This is the reverse direction, sending the shared SDK classes back to the
                // request namespace. Only exact full names match here, unlike the substring rules
                // below.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            //2012.12.11 add #2760 ここまで↑

            //2013.02.04 App設定値チェックが必須な項目初期化しないオプションを追加（カスタム制御機能一覧取得）ここから↓
            if (bOutFlg2)
            {
                // Same pattern for the custom control list response. When bOutFlg is also on, the
                // SDK-side names have already returned above, so the two reverse mappings in this
                // block apply only with bOutFlg off.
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
            //2013.02.04 App設定値チェックが必須な項目初期化しないオプションを追加（カスタム制御機能一覧取得）ここまで↑

            //2013.02.05 App設定値チェックが必須な項目初期化しないオプションを追加（アプリケーション詳細情報設定）ここから↓
            if (bOutFlg3)
            {
                // The bOutFlg3 rules use IndexOf, so any type inside these namespaces, including
                // deeper sub-namespaces, is rewritten. Replace swaps every occurrence of the
                // prefix.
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
            //2013.02.05 App設定値チェックが必須な項目初期化しないオプションを追加（アプリケーション詳細情報設定）ここまで↑


            if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData") >= 0)
            {
                // CheckData types live outside Define, so they are matched on the full library
                // path rather than on the header prefixes. Each branch returns at once, so a name
                // is rewritten by at most one rule.
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.CheckData");
            }
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup1_0Library.CheckData") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup1_0Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData");
            }

            // From here on, each pair maps one 1.0 namespace to its SDK counterpart and back, and
            // the first prefix found in s wins, so the order of rules decides the result. For
            // example,
            // "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.Define.AppReqExtDeleteApplicationNS.X"
            // becomes "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS.X".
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

            // The 1.0 device-info response namespace maps to DeviceInfoNS, which carries no Req or
            // Res prefix on the SDK side.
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

            // With bOutFlg2 off, ControlList and CustomSetting under AppResExtGetCustomControlNS
            // land here in ResGetCustomControlNS, not in Common.CustomSettingNS.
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
            
            // The 1.0 SetApplication request and response correspond to the
            // ApplicationRegistration namespaces on the SDK side.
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

            // With bOutFlg3 off, the 1.0 SetApplicationDetails request also maps to
            // ReqApplicationRegistrationNS. Going back, the earlier ReqApplicationRegistrationNS
            // rule has already returned AppReqExtSetApplicationNS for such names.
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

            // Without bOutFlg, ControlList and CustomSetting under AppReqExtSetCustomControlNS are
            // rewritten here into ReqSetCustomControlNS.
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
            
            // These shared namespaces keep the same name in both libraries, so only the library
            // prefix changes.
            if (s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }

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

            // Catch-all for the Common namespace and everything under it, such as
            // Common.CustomSettingNS when no flag rule applied. It sits last so every more
            // specific rule gets a chance first.
            if (s.IndexOf(strMessageHeader + "Common") >= 0)
            {
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            if (s.IndexOf(strSdkIFHeader + "Common") >= 0)
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }


            // Names that match no rule, such as System types or namespaces without a mapping, are
            // returned unchanged.
            return s;
        }

        /// <summary>
        /// Property名を配列型で指定し、そのプロパティのValueを取得します
        /// </summary>
        /// <param name="target">取得対象のプロパティ</param>
        /// <param name="obj">検査対象のオブジェクト</param>
        /// <returns>引数で指定したPropertyのオブジェクト</returns>
        private object GetTargetObject(string target,object obj)
        {
            // Holds the chain of objects visited, where index k is the value reached after
            // following k property names.
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            // Segment 0 is the owning type's short name and is skipped. For example,
            // "AppReqExtSetAccountMap.AccountMap" reads obj.AccountMap.
            string[] str = target.Split('.');
            al.Add(obj);
            for (int i = 1; i < str.Length; i++)
            {
                System.Reflection.PropertyInfo pi = al[i - 1].GetType().GetProperty(str[i]);
                // A missing property or a null value anywhere in the path ends the walk with null,
                // which AToB then treats as nothing to copy.
                if (pi == null)
                {
                    return null;
                }
                Object tmp = pi.GetValue(al[i - 1], null);
                if (tmp == null)
                {
                    return null;
                }
                al.Add(tmp);
            }
            // For a single-segment path the loop does not run, so obj itself is returned.
            return al[al.Count-1];
        }

        /// <summary>
        /// オブジェクトをインスタンス化します
        /// </summary>
        /// <param name="typeName">対象オブジェクトのフルパス</param>
        /// <returns>インスタンスオブジェクト</returns>
        private Object InstanceObject(string typeName)
        {
            //文字列を無条件に返す
            if (typeName == "System.String")
            {
                // Strings get an empty placeholder. AToB then sees a System type and replaces the
                // placeholder with the source string itself.
                return "";
            }

            // The instance is built in the opposite library. A 1.0 type name is converted and
            // created by SequenceSetupLibrary.Instance, and any other name by
            // MessageSetup1_0Library.Instance. The flags on this object steer the ConvertFullName
            // call here.
            if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup1_0Library") >= 0)
            {
                SequenceSetupLibrary.Instance ins = new SequenceSetupLibrary.Instance();
                return ins.Create(ConvertFullName(typeName));
            }
            else
            {
                MessageSetup1_0Library.Instance ins = new MessageSetup1_0Library.Instance();
                return ins.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// オブジェクトを配列に分解します
        /// </summary>
        /// <param name="obj">元のオブジェクト</param>
        /// <returns>分解されたオブジェクトの配列</returns>
        private Object[] SeparateObject(object obj)
        {
            // Null passes straight through as null.
            if (obj == null)
            {
                return null;
            }

            // The length check keeps Substring(0, 7) in range. Any type in the System namespace is
            // cast directly to an object array rather than handed to a library.
            if (obj.GetType().FullName.Length > 7)
            {
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (Object[])obj;
                }
            }

            // Library types are split by the counterpart library's Instance.Separate, picked by
            // the same name test as in InstanceObject.
            if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup1_0Library") >= 0)
            {
                SequenceSetupLibrary.Instance ins = new SequenceSetupLibrary.Instance();
                return ins.Separate(obj);
            }
            else
            {
                MessageSetup1_0Library.Instance ins = new MessageSetup1_0Library.Instance();
                return ins.Separate(obj);
            }
        }
        /// <summary>
        /// プロパティの値をセットします
        /// </summary>
        /// <param name="obj">設定対象のオブジェクト</param>
        /// <param name="str">プロパティ名の配列</param>
        /// <param name="Value">設定値</param>
        /// <returns>true: 正常終了　false: 異常終了</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Follows the same chain walk as GetTargetObject, but it stops one step short and
            // assigns Value to the last property on its parent.
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            al.Add(obj);
            System.Reflection.PropertyInfo pi = null;
            for (int i = 1; i < str.Length; i++)
            {
                pi = al[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    // Returns false as soon as any name in the path is not a property of the
                    // object reached so far; segments set before that point stay as they were.
                    return false;
                }
                // On the final segment the value is written onto the most recently reached object,
                // which is the parent of that property.
                if (i + 1 == str.Length)
                {
                    pi.SetValue(al[al.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate values are read, never created, so each must already be
                    // non-null for the next step's GetType call.
                    object tmp = pi.GetValue(al[i - 1], null);
                    al.Add(tmp);
                }
            }
            // A single-segment path writes nothing and still returns true.
            return true;
        }

        /// <summary>
        /// テーブルを元に、引数Aの値を引数Bにセットします
        /// </summary>
        public void CopyTo(bool bTo,string[,] table, Object input, Object output)
        {
            // Both objects are required. A null input or output raises ArgumentNullException
            // before any row is processed.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            // bTo selects the table columns: true reads column 1 and writes column 0, and false
            // reads column 0 and writes column 1.
            int inputIdx = 0;
            int outputIdx = 0;
            if (bTo)
            {
                inputIdx = 1;
            }
            else
            {
                outputIdx = 1;
            }

            //テーブルの件数分を比較します
            for (int i = 0; i < table.Length / 2; i++)
            {
                // table.Length counts every cell, so for a two-column table the loop bound
                // table.Length / 2 is the row count; a 3x2 table gives 3 passes. The source value
                // is read before the type checks.
                object input_Tmp = GetTargetObject(table[i, inputIdx],input);
                object output_Tmp = null;
                // A row is used only when the first path segment on each side equals the runtime
                // short type name of output and of input. Rows for other types are skipped without
                // notice.
                if (output.GetType().Name == table[i, outputIdx].Split('.')[0])
                {
                    if (input.GetType().Name == table[i, inputIdx].Split('.')[0])
                    {
                        // The current target value is fetched and passed by ref, but AToB replaces
                        // it with a fresh counterpart instance whenever the source value is
                        // non-null and not an array.
                        output_Tmp = GetTargetObject(table[i, outputIdx],output);
                        // Only a successful conversion is written back. A null or array source
                        // leaves the target property untouched, and the result of SetValue is not
                        // checked.
                        if (AToB(input_Tmp,ref output_Tmp))
                        {
                            SetValue(output, table[i, outputIdx].Split('.'), output_Tmp);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// ObjAの値をObjBに再帰的に設定します
        /// </summary>
        /// <param name="objA">値格納元オブジェクト</param>
        /// <param name="objB">値格納先オブジェクト</param>
        /// <returns>true: 正常終了　false: 異常終了</returns>
        public bool AToB(Object objA, ref Object objB)
        {
            // A null source returns false with objB unchanged, so callers skip the assignment.
            if (objA != null)
            {
                //配列の時は構造体を含んでいるため、インスタンス化しません
                if (objA.GetType().IsArray)
                {
                    // Arrays are not converted here, so the caller keeps its existing target
                    // value.
                    return false;
                }

                //インスタンス化を行う
                objB = InstanceObject(objA.GetType().FullName);

                if (objB == null)
                {
                    return false;
                }
                
                if (objA.GetType() == null)
                {
                    return false;
                }
                if (objB.GetType() == null)
                {
                    return false;
                }

                // Properties are copied only when both types share a short name. Otherwise the
                // fresh instance is left as it is and true is still returned.
                if (objA.GetType().Name == objB.GetType().Name)
                {

                    // System types such as strings are leaf values, so the source object itself
                    // becomes the result and replaces the empty string placeholder. The length
                    // check keeps Substring in range.
                    if (objA.GetType().FullName.Length > 7)
                    {
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }
                    }

                    // Each public property of the source is matched by name on the target, and
                    // properties missing on the target are skipped. Each nested value goes through
                    // a recursive call, so a whole object tree is rebuilt in the other library's
                    // types.
                    foreach (System.Reflection.PropertyInfo pis in objA.GetType().GetProperties())
                    {
                        System.Reflection.PropertyInfo pid = objB.GetType().GetProperty(pis.Name);
                        if (pid == null)
                        {
                            continue;
                        }
                        object objBTmp = pid.GetValue(objB, null);
                        if (AToB(pis.GetValue(objA, null), ref objBTmp))//参照を渡してgetしない
                        {
                            // The converted value is stored only when the recursive call
                            // succeeded, so null and array source properties leave the target's
                            // freshly created values in place.
                            pid.SetValue(objB, objBTmp, null);
                        }
                    }
                }
                return true;
            }

            
            return false;
        }
    }
}
