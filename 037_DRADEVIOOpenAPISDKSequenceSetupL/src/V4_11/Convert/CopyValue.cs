/*
 * Copies data between object graphs whose types live under two namespace prefixes, held in
 * strMessageHeader and strSdkIFHeader, using reflection. CopyTo reads a two-column table of dotted
 * property paths and uses bTo to choose which column is the source. It walks each source path with
 * GetTargetObject, deep-copies the value found through AToB, and writes the copy back with
 * SetValue. AToB builds every target object by translating the source type's full name with
 * ConvertFullName and passing it to an Instance factory through InstanceObject, then recurses over
 * same-named public properties. ConvertFullName reads the public flags bOutFlg, bOutFlg2 and
 * bOutFlg3 on every call, so a caller must set them on the instance before copying for them to
 * change how some names translate.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// データコピー用クラス
    /// </summary>
    class CopyValue
    {
        #region 変数
        /// <summary>
        /// メッセージ用ヘッダ
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// IFクラス用ヘッダ
        /// </summary>
        private string strSdkIFHeader;

        /// <summary>
        /// When true, ConvertFullName maps the ControlList and CustomSetting types nested in
        /// AppReqExtSetCustomControlNS to and from Common.CustomSettingNS. When false, those names
        /// fall through to the general rule and map to ReqSetCustomControlNS.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// When true, the same two nested types of AppResExtGetCustomControlNS map to and from
        /// Common.CustomSettingNS instead of ResGetCustomControlNS. If bOutFlg is also true, its
        /// reverse tests for the Common.CustomSettingNS names run first and win.
        /// </summary>
        public bool bOutFlg2;
        /// <summary>
        /// When true, AppReqExtSetApplicationDetailsNS and AppResExtSetApplicationDetailsNS
        /// translate to ReqSetApplicationDetailsNS and ResSetApplicationDetailsNS. When false, they
        /// fall through to later rules that translate them to ReqApplicationRegistrationNS and
        /// ResApplicationRegistrationNS.
        /// </summary>
        public bool bOutFlg3;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // All special mappings start switched off, so a new instance uses only the
            // unconditional rules of ConvertFullName.
            bOutFlg = false;
            bOutFlg2 = false;
            bOutFlg3 = false;

            // Both prefixes end in a dot, so each rule can append a bare namespace name such as
            // StatusInfoNS and search for the result inside a full type name.
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
        }
        #endregion

        #region フルネーム変換
        /// <summary>
        /// フルネーム変換
        /// </summary>
        /// <param name="s"></param>
        /// <returns>変換後の文字列</returns>
        private string ConvertFullName(string s)
        {
            // Translates a full type name between the message-library and SDK namespaces in either
            // direction. Each rule pair tests one prefix per side with a substring search, returns
            // on the first match, and replaces every occurrence of that one prefix. A name that no
            // rule matches comes back unchanged. The order of the tests decides which rule handles
            // a name that several could match, such as a generic type name containing names from
            // more than one namespace. A null name throws NullReferenceException at the first
            // IndexOf call.
            if (bOutFlg)
            {
                //カスタムコントロール設定設定要求
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    // Example with bOutFlg set: the message header followed by
                    // AppReqExtSetCustomControlNS.ControlList becomes the SDK header followed by
                    // Common.CustomSettingNS.ControlList. These tests use exact equality, so only
                    // these two nested names are redirected.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // Without this reverse test, an SDK Common.CustomSettingNS.ControlList name would
                // reach the general Common rule and map to the message library's Common namespace
                // instead of back to the set-request namespace.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }

            // This block runs after the bOutFlg block. With both flags on, SDK
            // Common.CustomSettingNS names have already returned in the
            // AppReqExtSetCustomControlNS form, so only the message-side tests here can take
            // effect.
            if (bOutFlg2)
            {
                //カスタムコントロール情報受領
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

            // These tests are substring searches like the general rules, so any type nested in the
            // two application-details namespaces is redirected while bOutFlg3 is true, not only a
            // listed few.
            if (bOutFlg3)
            {
                //アプリケーション詳細登録要求
                if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                {
                    // Example: the message header followed by
                    // AppReqExtSetApplicationDetailsNS.Item becomes the SDK header followed by
                    // ReqSetApplicationDetailsNS.Item. The nested part after the namespace is kept
                    // as it is.
                    return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
                }
                if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
                {
                    return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
                }

                //アプリケーション詳細登録受領
                if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS"))
                {
                    return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResSetApplicationDetailsNS");
                }
                if (0 <= s.IndexOf(strSdkIFHeader + "ResSetApplicationDetailsNS"))
                {
                    return s.Replace(strSdkIFHeader + "ResSetApplicationDetailsNS", strMessageHeader + "AppResExtSetApplicationDetailsNS");
                }
            }

            //CheckDataクラスの切り替え
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData"))
            {
                // The CheckData swap uses literal namespaces instead of the header fields, because
                // CheckData sits outside the Define namespaces they hold. It is tested before the
                // message rules, so in a name that contains both, only the CheckData part is
                // swapped.
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.CheckData");
            }
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_11Library.CheckData"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_11Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData");
            }

            //アプリケーション登録抹消要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
                // Example: the message header followed by AppReqExtDeleteApplicationNS becomes the
                // SDK header followed by ReqDeleteApplicationNS. Passing that result through
                // ConvertFullName again gives back the original name.
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }

            //アプリケーション登録抹消受領
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }

            //カスタムアプリケーション登録要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }

            //カスタムアプリケーション登録受領
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomApplicationSettingNS", strSdkIFHeader + "ResSetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomApplicationSettingNS", strMessageHeader + "AppResExtSetCustomApplicationSettingNS");
            }

            //カスタムアプリケーション情報要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");
            }

            //カスタムアプリケーション情報受領
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }

            //機器情報受領
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                // Device information maps to a plain DeviceInfoNS on the SDK side, without a Req
                // or Res prefix. The reverse test below therefore matches any SDK name containing
                // DeviceInfoNS after the header.
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }

            //アプリケーション詳細情報要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }

            //アプリケーション詳細情報受領
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }

            //アプリケーション一覧情報受領
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }

            //カスタムコントロール情報受領
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }

            //カスタムコントロール情報要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }

            // アイコン情報取得要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }

            // アイコン情報取得受領
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }

            // アイコン情報設定受領
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }

            // アイコン情報設定要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }

            //アプリケーション登録要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }

            //アプリケーション登録受領
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }

            //アプリケーション詳細登録要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                // Without bOutFlg3, the detail-registration names land on the same SDK namespaces
                // as plain application registration. An SDK ReqApplicationRegistrationNS or
                // ResApplicationRegistrationNS name is caught by the reverse tests above and
                // converts back to the AppReqExtSetApplicationNS or AppResExtSetApplicationNS
                // form.
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }

            //アプリケーション詳細登録受領
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationDetailsNS");
            }

            // カスタムコントロール情報設定受領

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }

            // カスタムコントロール情報設定要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                // With bOutFlg on, ControlList and CustomSetting under AppReqExtSetCustomControlNS
                // have already returned at the top. Only other names in this namespace reach this
                // line.
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }

            //言語文字列取得要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }

            //言語文字列取得受領
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }

            //言語文字列保存要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }

            //言語文字列削除要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }

            //機器間通信設定
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                // For this namespace, and for CommonLibrarySettingNS, StatusInfoNS and Common
                // below, both sides use the same namespace name and only the header prefix is
                // exchanged.
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }

            //オプション
            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }

            //ステータス情報
            if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }

            //機器設定情報設定要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }

            //アカウントマップ設定登録要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }

            //アカウントマップ登録要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            }

            //再起動
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            }

            //機器設定情報取得要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }

            //ユーザ名到着ライン設定要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }

            //ユーザ名到着ライン受領
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            }

            //ブラウザアプリケーション証明書取得要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            }

            //ブラウザアプリケーション証明書登録要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            }

            //コンフィグファイル更新要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetConfigFileNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetConfigFileNS", strSdkIFHeader + "ReqSetConfigFileNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetConfigFileNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetConfigFileNS", strMessageHeader + "AppReqExtSetConfigFileNS");
            }

            //コンフィグファイル更新受領
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetConfigFileNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetConfigFileNS", strSdkIFHeader + "ResSetConfigFileNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetConfigFileNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetConfigFileNS", strMessageHeader + "AppResExtSetConfigFileNS");
            }

            //機器間通信実施要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtExecuteConnectNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtExecuteConnectNS", strSdkIFHeader + "ReqExecuteConnectNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqExecuteConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqExecuteConnectNS", strMessageHeader + "AppReqExtExecuteConnectNS");
            }

            //機器間通信中断要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS", strSdkIFHeader + "ReqInterruptCommunicationCheckNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqInterruptCommunicationCheckNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqInterruptCommunicationCheckNS", strMessageHeader + "AppReqExtInterruptCommunicationCheckNS");
            }

            //共通情報
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                // This substring test also matches names under CommonLibrarySettingNS, but those
                // have already returned from the earlier rule with the same header swap.
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                // An SDK Common.CustomSettingNS.ControlList or CustomSetting name reaches this
                // line only when bOutFlg and bOutFlg2 are both false; it then maps to the message
                // library's Common namespace.
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }

            //アイコン削除要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS");
            }

            //制限リスト登録要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            }

            //共通証明書配布要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCertificateNS", strSdkIFHeader + "ReqSetCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCertificateNS", strMessageHeader + "AppReqExtSetCertificateNS");
            }

            //リモートブラウザ設定情報設定要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRemoteSetupNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRemoteSetupNS", strSdkIFHeader + "ReqSetRemoteSetupNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRemoteSetupNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetRemoteSetupNS", strMessageHeader + "AppReqExtSetRemoteSetupNS");
            }

            //ブラウザ起動要求
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtActivateBrowserNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtActivateBrowserNS", strSdkIFHeader + "ReqActivateBrowserNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqActivateBrowserNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqActivateBrowserNS", strMessageHeader + "AppReqExtActivateBrowserNS");
            }

            // No rule matched. Names from other namespaces, such as System.Int32, pass through
            // unchanged to the Instance factories.
            return s;
        }
        #endregion

        #region プロパティ取得
        /// <summary>
        /// プロパティ取得
        /// </summary>
        /// <param name="target"></param>
        /// <param name="obj"></param>
        /// <returns>プロパティ</returns>
        private object GetTargetObject(string target, object obj)
        {
            // Follows a dotted path such as Root.A.B from obj and returns obj.A.B. The first
            // segment is not looked up, because CopyTo has already matched it against the root's
            // type name, so a single-segment path returns obj itself. A missing property or a null
            // value anywhere on the way yields null, which AToB treats as nothing to copy.
            System.Collections.ArrayList arrObj = new System.Collections.ArrayList();
            string[] str = target.Split('.');
            arrObj.Add(obj);

            // The loop starts at 1 so that arrObj[i - 1] is always the value reached by the
            // previous segment. arrObj grows by exactly one entry per segment.
            for (int i = 1; i < str.Length; i++)
            {
                // GetProperty looks up public properties by exact, case-sensitive name, so each
                // path segment must spell the property name exactly.
                System.Reflection.PropertyInfo tmp = arrObj[i - 1].GetType().GetProperty(str[i]);
                if (tmp == null)
                {
                    return null;
                }

                object o = tmp.GetValue(arrObj[i - 1], null);

                if (o == null)
                {
                    return null;
                }
                arrObj.Add(o);
            }

            // The last entry of the list is the value at the end of the path.
            return arrObj[arrObj.Count - 1];
        }
        #endregion

        #region クラスのインスタンス化
        /// <summary>
        /// クラスのインスタンス化
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns>インスタンス化したオブジェクト</returns>
        private object InstanceObject(string typeName)
        {
            // Strings get an empty string directly instead of going through a factory. Its type
            // name, String, matches the source in AToB, which then hands back the source string
            // itself.
            if (typeName == "System.String")
            {
                return "";
            }

            // The factory is chosen by which namespace the source name contains, and it is given
            // the converted name. A message-library source goes to the Instance type resolved in
            // this namespace, and any other source, System types included, goes to the message
            // library's Instance.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_11Library"))
            {
                Instance messageInstance = new Instance();
                return messageInstance.Create(ConvertFullName(typeName));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Instance sdkInstance = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Instance();
                return sdkInstance.Create(ConvertFullName(typeName));
            }
        }
        #endregion

        #region オブジェクトを要素分割
        /// <summary>
        /// オブジェクトを要素分割
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>分割したオブジェクト</returns>
        private object[] SeparateObject(object obj)
        {
            // Splits obj into an object array. Null gives null, a System type is cast straight to
            // object[], and anything else is passed to Separate using the same factory choice as
            // InstanceObject.
            if (obj == null)
            {
                return null;
            }

            // The length guard keeps Substring from throwing on type names shorter than seven
            // characters. The cast works for reference-type arrays such as string[] through array
            // covariance, but throws InvalidCastException for a non-array System type or a
            // value-type array such as int[].
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (object[])obj;
            }

            // Unlike InstanceObject, no name is converted here; the object itself is handed to
            // Separate.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_11Library"))
            {
                Instance messageInstance = new Instance();
                return messageInstance.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Instance sdkInstance = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Instance();
                return sdkInstance.Separate(obj);
            }
        }
        #endregion

        #region プロパティ設定
        /// <summary>
        /// プロパティ設定
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="str"></param>
        /// <param name="Value"></param>
        /// <returns>True/False</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Writes Value at the end of the dotted path in str, walking from obj in the same way
            // as GetTargetObject: segment 0 is skipped, middle segments are read, and the last one
            // is set on the object reached before it. For Root.A.B this sets obj.A.B to Value. It
            // returns false as soon as a property name is missing and true otherwise. A
            // one-segment path sets nothing and still returns true.
            System.Collections.ArrayList arrObj = new System.Collections.ArrayList();
            arrObj.Add(obj);

            System.Reflection.PropertyInfo tmp = null;

            for (int i = 1; i < str.Length; i++)
            {
                tmp = arrObj[i - 1].GetType().GetProperty(str[i]);
                if (tmp == null)
                {
                    return false;
                }

                // On the last segment, arrObj's final entry is the same object as arrObj[i - 1],
                // because each earlier step added exactly one entry.
                if (i + 1 == str.Length)
                {
                    // PropertyInfo.SetValue throws ArgumentException when the property has no set
                    // accessor or when Value cannot be assigned to the property's type.
                    tmp.SetValue(arrObj[arrObj.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate values are not null-checked here, so a null along the path
                    // makes the next GetType call throw NullReferenceException instead of
                    // returning false.
                    object o = tmp.GetValue(arrObj[i - 1], null);
                    arrObj.Add(o);
                }
            }
            return true;
        }
        #endregion

        #region メンバのコピー
        /// <summary>
        /// メンバのコピー
        /// </summary>
        /// <param name="bTo">データ変更フラグ</param>
        /// <param name="table">コピー対象テーブル</param>
        /// <param name="input"></param>
        /// <param name="output"></param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both objects must be non-null. A null table throws NullReferenceException when its
            // Length is read below.
            if (input == null)
            {    // 例外を送出する
                throw new System.ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new System.ArgumentNullException("output");
            }

            int iInput = 0;
            int iOutput = 0;

            // When bTo is true, column 1 is read from input and column 0 is written on output;
            // when false, the columns swap. One table therefore serves both copy directions.
            if (bTo)
            {
                iInput = 1;
            }
            else
            {
                iOutput = 1;
            }

            // table.Length counts every cell, so halving it gives the row count of a two-column
            // table. For example, 3 rows give Length 6 and the loop runs for i = 0, 1, 2.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The source path is walked for every row, before the type check. For rows that do
                // not apply, the result is simply not used.
                object objIn = GetTargetObject(table[i, iInput], input);
                object objOut = null;

                // A row applies only when the first segment of each path equals the short type
                // name (Name, without namespace) of output and of input. One table can therefore
                // hold rows for several message types, and rows for other types are skipped.
                if (output.GetType().Name == table[i, iOutput].Split('.')[0])
                {
                    if (input.GetType().Name == table[i, iInput].Split('.')[0])
                    {
                        // The current output value is fetched here, but whenever AToB builds a
                        // copy it replaces objOut with a new instance before reading it. Existing
                        // data at this output path is therefore not merged with the copy.
                        objOut = GetTargetObject(table[i, iOutput], output);
                        if (AToB(objIn, ref objOut))
                        {
                            // The copy is written back only when AToB returned true, so a null,
                            // array or non-instantiable source leaves the output property as it
                            // was. SetValue's own false result is ignored.
                            SetValue(output, table[i, iOutput].Split('.'), objOut);
                        }
                    }
                }
            }
        }
        #endregion

        #region AからBへコピー
        /// <summary>
        /// AからBへコピー
        /// </summary>
        /// <param name="objA"></param>
        /// <param name="objB"></param>
        /// <returns>True/False</returns>
        public bool AToB(object objA, ref object objB)
        {
            //Aがnull→false
            if (objA == null)
            {
                // A null source means nothing to copy. objB is left untouched, so the caller keeps
                // its existing target value.
                return false;
            }

            //Aが配列→false
            if (objA.GetType().IsArray == true)
            {
                // Arrays are never copied. The caller keeps its existing target, and nested array
                // properties keep whatever value the newly created parent gives them.
                return false;
            }

            //Bをインスタンス化
            objB = InstanceObject(objA.GetType().FullName);

            //Bがnull→false
            if (objB == null)
            {
                // Create returned null for the converted name, so the copy stops here and the
                // caller leaves its target unchanged.
                return false;
            }

            //A,B型確認、または取得できない→エラー
            if (objA.GetType() == null || objB.GetType() == null)
            {
                return false;
            }

            // Counterpart types are matched by short Name only, because their namespaces differ.
            // Example: when copying the string abc, InstanceObject returns an empty String, the
            // names match, and the System branch hands back abc itself. Any other matching type
            // has each public property copied recursively. When the names differ, nothing is
            // copied and the new instance is still returned with true.
            if (objA.GetType().Name == objB.GetType().Name)
            {
                // System types such as strings and boxed numbers are not walked property by
                // property. The source reference itself becomes the result, so the target and the
                // source share it.
                if (7 < objA.GetType().FullName.Length &&
                    objA.GetType().FullName.Substring(0, 7) == "System.")
                {
                    objB = objA;
                    return true;
                }

                // Each public property of A is paired with B's property of the same name.
                // Properties that B lacks are skipped, and a property whose copy returns false
                // keeps the value the new instance gave it.
                foreach (System.Reflection.PropertyInfo propA in objA.GetType().GetProperties())
                {
                    System.Reflection.PropertyInfo propB = objB.GetType().GetProperty(propA.Name);
                    if (propB == null)
                    {
                        continue;
                    }

                    // valB is passed by ref so the recursive call can hand back the copied value.
                    // The call does not read the value fetched here.
                    object valB = propB.GetValue(objB, null);

                    // Each nested value goes through the same steps as the top level: a translated
                    // type name, a fresh instance, then a property-by-property copy.
                    bool bResutl = AToB(propA.GetValue(objA, null), ref valB);
                    if (bResutl)
                    {
                        // PropertyInfo.SetValue throws ArgumentException when B's property has no
                        // set accessor. Counterpart types therefore need a writable property for
                        // every name they share with the source.
                        propB.SetValue(objB, valB, null);
                    }
                }
            }

            // Reached for a matched non-System type once its properties are copied, and also when
            // the type names differ, in which case objB is the new, unfilled instance.
            return true;
        }
        #endregion
    }
}
