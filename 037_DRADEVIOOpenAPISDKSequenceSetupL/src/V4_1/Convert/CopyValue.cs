/*
 * Copies values between the message classes under MessageSetup4_1Library and the SDK classes under
 * SequenceSetupLibrary by matching property names through reflection. CopyTo walks a table of
 * dotted paths. For each row it reads the source object with GetTargetObject, deep-copies it with
 * AToB and stores the copy with SetValue. AToB asks InstanceObject for a fresh object of the other
 * family's type, whose name ConvertFullName derives by swapping namespace prefixes in either
 * direction. The public flags bOutFlg, bOutFlg2 and bOutFlg3 change which names ConvertFullName
 * returns, so they must be set before CopyTo runs.
 */
using System;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// Besides two fixed prefix strings, the only state is the three flags, so one instance can
    /// serve several CopyTo calls with the same mapping choices.
    /// </summary>
    class CopyValue
    {
        /// <summary>メッセージ側の名前空間の先頭</summary>
        private string strMessageHeader;

        /// <summary>SDK側の名前空間の先頭</summary>
        private string strSdkIFHeader;

        /// <summary>出力する場合は"TRUE"</summary>
        public bool bOutFlg;

        /// <summary>出力する場合は"TRUE"</summary>
        public bool bOutFlg2;

        /// <summary>出力する場合は"TRUE"</summary>
        public bool bOutFlg3;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // Every special name mapping starts switched off; a caller sets a flag after
            // construction and before CopyTo to use it.
            bOutFlg = false;
            bOutFlg2 = false;
            bOutFlg3 = false;

            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
        }

        /// <summary>
        /// クラス名の変換
        /// </summary>
        /// <param name="s">クラス名</param>
        /// <returns></returns>
        private string ConvertFullName(string s)
        {
            //PDL設定(設定)
            if (bOutFlg)
            {
                // With bOutFlg set, the exact full names of ControlList and CustomSetting map both
                // ways between AppReqExtSetCustomControlNS and Common.CustomSettingNS. Because
                // this block runs before the general rules,
                // AppReqExtSetCustomControlNS.ControlList becomes
                // Common.CustomSettingNS.ControlList instead of ReqSetCustomControlNS.ControlList.
                // The test is equality, so any longer or nested name falls through to the rules
                // below.
                if (s == "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCustomControlNS.ControlList")
                {
                    return "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList";
                }
                else if (s == "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting";
                }
                else if (s == "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList")
                {
                    // Without a flag, this SDK name would reach the Common rule further down and
                    // become MessageSetup4_1Library.Define.Common.CustomSettingNS.ControlList.
                    return "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCustomControlNS.ControlList";
                }
                else if (s == "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting")
                {
                    return "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCustomControlNS.CustomSetting";
                }
            }

            //PDL設定(結果)
            if (bOutFlg2)
            {
                // bOutFlg2 does the same for AppResExtGetCustomControlNS. When both flags are set,
                // the bOutFlg block is tested first, so an SDK Common.CustomSettingNS.ControlList
                // name converts to the AppReqExtSetCustomControlNS form.
                if (s == "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetCustomControlNS.ControlList")
                {
                    return "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList";
                }
                else if (s == "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetCustomControlNS.CustomSetting")
                {
                    return "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting";
                }
                else if (s == "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList")
                {
                    return "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetCustomControlNS.ControlList";
                }
                else if (s == "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting")
                {
                    return "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetCustomControlNS.CustomSetting";
                }
            }

            //sdkMIBテンプレート更新テスト
            if (bOutFlg3)
            { 
                // アプリ設定更新(設定)
                if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetApplicationDetailsNS") >= 0)
                {
                    // With bOutFlg3 set, SetApplicationDetails request names map to and from
                    // ReqSetApplicationDetailsNS. Here, unlike the exact tests above, only the
                    // prefix is replaced and the class name after it is kept.
                    return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetApplicationDetailsNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS");
                }
                else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS") >= 0)
                {
                    return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetApplicationDetailsNS");
                }

                // アプリ設定更新(結果)
                if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetApplicationDetailsNS") >= 0)
                {
                    // The result side follows the same choice: with bOutFlg3 set, names map to
                    // ResSetApplicationDetailsNS, and without it they reach the later rule that
                    // gives ResApplicationRegistrationNS.
                    return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetApplicationDetailsNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetApplicationDetailsNS");
                }
                else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetApplicationDetailsNS") >= 0)
                {
                    return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetApplicationDetailsNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetApplicationDetailsNS");
                }
            }

            
            // From here on every rule applies whatever the flags. The first rule whose prefix
            // occurs anywhere in the name wins, and Replace swaps that prefix while leaving the
            // rest of the name as it was.
            if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData") >= 0)
            {
                // Only the library part changes. Example:
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.Item" becomes
                // "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.CheckData.Item".
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.CheckData");
            }
            // This test runs only when the SDK CheckData test above has failed.
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.CheckData") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData");
            }

            // アプリ削除(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtDeleteApplicationNS") >= 0)
            {
                // Only the namespace prefix is swapped; the class name after it stays as it is.
                // Example:
                // "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtDeleteApplicationNS.Item"
                // becomes
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS.Item".
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtDeleteApplicationNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS") >= 0)
            {
                // This is the reverse direction:
                // SequenceSetupLibrary.Define.ReqDeleteApplicationNS.Item becomes
                // MessageSetup4_1Library.Define.AppReqExtDeleteApplicationNS.Item. Each rule below
                // is such a pair, with the message prefix tested first and the SDK prefix second.
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtDeleteApplicationNS");
            }

            // アプリ削除(結果)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtDeleteApplicationNS") >= 0)
            {
                // Result classes follow the same pattern: the message prefix AppResExt becomes the
                // SDK prefix Res, so AppResExtDeleteApplicationNS.Item becomes
                // ResDeleteApplicationNS.Item.
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtDeleteApplicationNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResDeleteApplicationNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResDeleteApplicationNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResDeleteApplicationNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtDeleteApplicationNS");
            }

            // アプリケーションのカスタマイズ設定(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCustomApplicationSettingNS") >= 0)
            {
                // Request names drop AppReqExt for Req, for example
                // AppReqExtSetCustomApplicationSettingNS.Item becomes
                // ReqSetCustomApplicationSettingNS.Item and back.
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCustomApplicationSettingNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCustomApplicationSettingNS");
            }

            // アプリケーションのカスタマイズ設定(結果)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetCustomApplicationSettingNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetCustomApplicationSettingNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetCustomApplicationSettingNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetCustomApplicationSettingNS");
            }

            // アプリケーションのカスタマイズ設定取得(結果)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetCustomApplicationSettingNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetCustomApplicationSettingNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetCustomApplicationSettingNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetCustomApplicationSettingNS");
            }

            // 装置情報取得(結果)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetDeviceInfoNS") >= 0)
            {
                // Here the SDK name differs by more than the prefix. AppResExtGetDeviceInfoNS.Item
                // becomes SequenceSetupLibrary.Define.DeviceInfoNS.Item, and any SDK name
                // containing DeviceInfoNS goes back to AppResExtGetDeviceInfoNS.
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetDeviceInfoNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceInfoNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceInfoNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceInfoNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetDeviceInfoNS");
            }

            // アプリ詳細設定取得(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetApplicationDetailsNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetApplicationDetailsNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetApplicationDetailsNS");
            }

            // アプリ詳細設定取得(結果)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetApplicationDetailsNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetApplicationDetailsNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetApplicationDetailsNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetApplicationDetailsNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetApplicationDetailsNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetApplicationDetailsNS");
            }

            // アプリ一覧取得(結果)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetApplicationListNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetApplicationListNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetApplicationListNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetApplicationListNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetApplicationListNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetApplicationListNS");
            }

            // Pull印刷機能設定(結果)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetCustomControlNS") >= 0)
            {
                // Request and result rules of one exchange are separate, as with
                // AppResExtGetCustomControlNS here and AppReqExtGetCustomControlNS next. Their
                // order does not change results, because neither prefix contains the other.
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetCustomControlNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetCustomControlNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetCustomControlNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetCustomControlNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetCustomControlNS");
            }

            // Pull印刷機能設定(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetCustomControlNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetCustomControlNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetCustomControlNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetCustomControlNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetCustomControlNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetCustomControlNS");
            }

            // アイコン設定取得(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetIconNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetIconNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetIconNS");
            }

            // アイコン設定取得(結果)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetIconNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetIconNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetIconNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetIconNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetIconNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetIconNS");
            }

            // アイコン設定変更(結果)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetIconNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetIconNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetIconNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetIconNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetIconNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetIconNS");
            }

            // アイコン設定変更(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetIconNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetIconNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetIconNS");
            }

            // アプリ登録(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetApplicationNS") >= 0)
            {
                // Registration maps AppReqExtSetApplicationNS to ReqApplicationRegistrationNS.
                // Since this pair comes before the details rules below, an SDK name containing
                // ReqApplicationRegistrationNS is turned back into AppReqExtSetApplicationNS here.
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetApplicationNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetApplicationNS");
            }

            // アプリ登録(結果)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetApplicationNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetApplicationNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResApplicationRegistrationNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResApplicationRegistrationNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResApplicationRegistrationNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetApplicationNS");
            }

            // アプリ詳細設定更新(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetApplicationDetailsNS") >= 0)
            {
                // With bOutFlg3 off, message SetApplicationDetails names land here and share the
                // registration namespace, for example AppReqExtSetApplicationDetailsNS.Item
                // becomes ReqApplicationRegistrationNS.Item.
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetApplicationDetailsNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetApplicationDetailsNS");
            }

            // アプリ詳細設定更新(結果)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetApplicationDetailsNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetApplicationDetailsNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResApplicationRegistrationNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResApplicationRegistrationNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResApplicationRegistrationNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetApplicationDetailsNS");
            }

            // Pull印刷機能設定(結果)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetCustomControlNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetCustomControlNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetCustomControlNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetCustomControlNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetCustomControlNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetCustomControlNS");
            }

            // Pull印刷機能設定(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCustomControlNS") >= 0)
            {
                // Without bOutFlg, the exact ControlList and CustomSetting names also land here,
                // so AppReqExtSetCustomControlNS.ControlList becomes
                // ReqSetCustomControlNS.ControlList.
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCustomControlNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomControlNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomControlNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomControlNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCustomControlNS");
            }


            // 言語データ取得(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetLanguageDataNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetLanguageDataNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetLanguageDataNS");
            }

            // 言語データ取得(結果)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetLanguageDataNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetLanguageDataNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetLanguageDataNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetLanguageDataNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetLanguageDataNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtGetLanguageDataNS");
            }

            // 言語データ設定(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetLanguageDataNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetLanguageDataNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetLanguageDataNS");
            }

            // 言語データ削除(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtDeleteLanguageDataNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtDeleteLanguageDataNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtDeleteLanguageDataNS");
            }

            // 装置通信設定
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.DeviceCommunicationSettingNS") >= 0)
            {
                // Some shared definitions, such as DeviceCommunicationSettingNS, keep the same
                // namespace name on both sides, so only the library part of the prefix changes.
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.DeviceCommunicationSettingNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceCommunicationSettingNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceCommunicationSettingNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceCommunicationSettingNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.DeviceCommunicationSettingNS");
            }

            // 共通部品ライブラリ設定
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.CommonLibrarySettingNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.CommonLibrarySettingNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.CommonLibrarySettingNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.CommonLibrarySettingNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.CommonLibrarySettingNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.CommonLibrarySettingNS");
            }

            // ステータス情報
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.StatusInfoNS") >= 0)
            {
                // StatusInfoNS is handled like the two setting namespaces above: the namespace
                // name stays and only the library changes.
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.StatusInfoNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.StatusInfoNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.StatusInfoNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.StatusInfoNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.StatusInfoNS");
            }

            // システム全体への設定通知(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetDeviceSettingNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetDeviceSettingNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetDeviceSettingNS");
            }

            // アカウントマップ設定(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetAccountMapConfigurationNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetAccountMapConfigurationNS");
            }

            // アカウントマップ登録(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetAccountMapNS") >= 0)
            {
                // AppReqExtSetAccountMapNS and AppReqExtSetAccountMapConfigurationNS are separate
                // rules. Neither contains the other, so testing the configuration rule first has
                // no effect on which one matches.
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetAccountMapNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetAccountMapNS");
            }

            // 装置再起動(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtRebootNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtRebootNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtRebootNS");
            }

            // システム全体の設定情報取得(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetDeviceSettingNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetDeviceSettingNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetDeviceSettingNS");
            }

            // アカウントマップ設定情報取得(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetAccountMapConfigurationNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetAccountMapConfigurationNS");
            }

            // アカウントマップ取得(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetAccountMapNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetAccountMapNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetAccountMapNS");
            }

            // 内蔵ブラウザのサーバー証明書ファイルの取得(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetBrowserApplicationCertificateNS") >= 0)
            {
                // The browser certificate get and set requests use separate namespaces in both
                // libraries, so each needs its own pair of rules, in the same AppReqExt-to-Req
                // form.
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetBrowserApplicationCertificateNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetBrowserApplicationCertificateNS");
            }

            // 内蔵ブラウザのサーバー証明書ファイルの設定(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetBrowserApplicationCertificateNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetBrowserApplicationCertificateNS");
            }

            // 設定ファイルのダウンロード(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetConfigFileNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetConfigFileNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetConfigFileNS");
            }

            // 設定ファイルのダウンロード(結果)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetConfigFileNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetConfigFileNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetConfigFileNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetConfigFileNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetConfigFileNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppResExtSetConfigFileNS");
            }

            // commonディレクトリ
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.Common") >= 0)
            {
                // The Common test is a plain prefix match, so it takes every name under
                // Define.Common, including Common.CustomSettingNS. For example,
                // MessageSetup4_1Library.Define.Common.CustomSettingNS.ControlList becomes
                // SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList. Names under
                // Define.CommonLibrarySettingNS also start with this prefix, but the earlier rule
                // catches them and gives the same result.
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.Common", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.Common");
            }

            // 操作制限設定(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetRestrictionListNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetRestrictionListNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRestrictionListNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRestrictionListNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRestrictionListNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetRestrictionListNS");
            }

            // 証明書一括設定(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCertificateNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCertificateNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCertificateNS");
            }

            // リモートセットアップ(設定)
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetRemoteSetupNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetRemoteSetupNS", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS", "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetRemoteSetupNS");
            }

            // A name that matches no rule comes back unchanged, for example System.String or
            // System.Int32, and InstanceObject still passes it on to a library factory.
            return s;
        }

        /// <summary>
        /// 指定したオブジェクトを取得する
        /// </summary>
        /// <param name="target">対象</param>
        /// <param name="obj">対象を含むオブジェクト</param>
        private object GetTargetObject(string target, object obj)
        {
            // The list keeps each object reached along the path, so step i reads property
            // strParams[i] from the object found at step i-1.
            ArrayList objects = new ArrayList();

            // The first segment names the root class and is never looked up. With
            // 'AppReqExtSetRemoteBrowserSetup.WebBrowserSetting', the loop runs once and reads
            // WebBrowserSetting from obj. A path of one segment returns obj itself.
            string[] strParams = target.Split('.');

            objects.Add(obj);

            for (int i = 1; i < strParams.Length; i++)
            {
                PropertyInfo pinfo;
                pinfo = objects[i - 1].GetType().GetProperty(strParams[i]);

                // A property name that the object's type lacks gives null, and so does a null
                // value met anywhere along the path.
                if (pinfo == null)
                {
                    return null;
                }
                object oj = pinfo.GetValue(objects[i - 1], null);
                if (oj == null)
                {
                    return null;
                }
                objects.Add(oj);
            }

            // The last element of the list is the object at the end of the path.
            return objects[objects.Count - 1];

        }

        /// <summary>
        /// 指定したオブジェクトを生成する
        /// </summary>
        /// <param name="typeName">フルネーム</param>
        /// <returns>オブジェクト</returns>
        private object InstanceObject(string typeName)
        {
            // A string target gets an empty string. AToB then swaps it for the source string,
            // because both short names are String.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library") >= 0)
            {
                // Types whose name contains MessageSetup4_1Library are renamed to their SDK
                // counterpart by ConvertFullName and built by the V4_1.Convert.Instance factory.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.Instance newInstance = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.Instance();
                return newInstance.Create(ConvertFullName(typeName));
            }
            else
            {
                // Every other name, SDK types and non-string System types alike, is renamed toward
                // MessageSetup4_1Library and built by that library's Instance factory. If this
                // returns null, AToB gives up on that value.
                DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Instance newInstance = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Instance();
                return newInstance.Create(ConvertFullName(typeName));
            }
        }
        /// <summary>
        /// 文字列配列化する
        /// </summary>
        /// <param name="obj">入力値</param>
        /// <returns>各項目を要素とした配列</returns>
        private object[] SeparateObject(object obj)
        {
            // A null input gives null, not an empty array.
            if (obj == null)
            {
                return null;
            }

            // Types in the System namespace are cast straight to object[]. The length test keeps
            // Substring from running on type names shorter than seven characters.
            if (obj.GetType().FullName.Length > 7 && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (object[])obj;
            }

            // This uses the same split as InstanceObject: names containing MessageSetup4_1Library
            // go to V4_1.Convert.Instance.Separate, and any other name goes to
            // MessageSetup4_1Library.Instance.Separate.
            if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library") >= 0)
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.Instance newInstance = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.Instance();
                return newInstance.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Instance newInstance = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Instance();
                return newInstance.Separate(obj);
            }
        }

        /// <summary>
        /// 値を設定する
        /// </summary>
        /// <param name="obj">クラス</param>
        /// <param name="str">ドットで区切られた文字列配列</param>
        /// <param name="Value">値</param>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks str the same way as GetTargetObject, treating the first segment as the root
            // class name and collecting each object reached.
            ArrayList objects = new ArrayList();

            objects.Add(obj);

            PropertyInfo pinfo = null;

            for (int i = 1; i < str.Length; i++)
            {

                // If a property name is not found, the method returns false. Values are assigned
                // only at the last segment, so nothing has been written by then.
                pinfo = objects[i - 1].GetType().GetProperty(str[i]);

                if (pinfo == null)
                {
                    return false;
                }

                // At the last segment, Value is assigned to that property of the object reached so
                // far. For 'ReqSetRemoteBrowserSetup.WebBrowserSetting' the loop runs once and
                // sets obj.WebBrowserSetting.
                if ((i + 1) == str.Length)
                {
                    pinfo.SetValue(objects[objects.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate segments only read the current value, so the path must already
                    // lead to existing objects; SetValue creates none of them.
                    object oj = pinfo.GetValue(objects[i - 1], null);
                    objects.Add(oj);
                }

            }
            // A path of one segment assigns nothing and still returns true.
            return true;
        }

        /// <summary>
        /// 読み込み用テーブルから入力のオブジェクトの値を取得する。
        /// </summary>
        /// <param name="bTo"></param>
        /// <param name="table"></param>
        /// <param name="input"></param>
        /// <param name="output"></param>
        /// <exception cref="ArgumentNullException">inputがNULL</exception>
        /// <exception cref="ArgumentNullException">outputがnull</exception>
        public bool CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // bTo chooses the direction of the table. true reads paths from column 1 and writes to
            // column 0; false reads column 0 and writes column 1.
            int nInCol = 0;
            int nOutCol = 0;
            if (bTo)
            {
                nInCol = 1;
            }
            else
            {
                nOutCol = 1;
            }

            // Both arguments are checked before the loop, so a null one throws before any row is
            // copied.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // table.Length counts every cell of the two-column array, so halving it gives the row
            // count. A table of 3 rows has Length 6 and runs the loop 3 times.
            for (int i = 0; i < table.Length / 2; i++)
            {


                // GetTargetObject returns null for a path that cannot be followed. AToB then
                // returns false, and the output property for that row is left as it was.
                object objectInput = GetTargetObject(table[i, nInCol], input);
                object objectOutput = null;
                //出力側の最初がクラス名と合致しているのを確認
                if (output.GetType().Name == table[i, nOutCol].Split('.')[0])
                {
                    // A row is used only when the first segment of each path equals the short
                    // class name (Name, not FullName) of output and input. Rows written for other
                    // classes are skipped without error.
                    if (input.GetType().Name == table[i, nInCol].Split('.')[0])
                    {
                        // The current output value is fetched only to fill the ref argument; AToB
                        // replaces it with a newly created object of the converted type.
                        objectOutput = GetTargetObject(table[i, nOutCol], output);
                        if (AToB(objectInput, ref objectOutput))
                        {
                            // The copy is stored only when AToB reports success, so a null or
                            // array input value leaves the output property unchanged.
                            SetValue(output, table[i, nOutCol].Split('.'), objectOutput);
                        }
                    }
                }
            }
            // Once the null checks pass, the method returns true whatever happened to the
            // individual rows.
            return true;
        }

        /// <summary>
        /// オブジェクトAからBへ値をコピーする
        /// </summary>
        /// <param name="objA">入力側のオブジェクト</param>
        /// <param name="objB">出力側のオブジェクト</param>
        /// <returns></returns>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false, so the caller leaves the target alone.
            if (objA != null)
            {
                // This test also applies to array properties met in the recursion below, so arrays
                // are never copied at any depth.
                if (objA.GetType().IsArray)//配列は処理できない
                    return false;

                //クラスの生成
                objB = InstanceObject(objA.GetType().FullName);

                // For any non-null, non-array source, objB has already been replaced by a new
                // instance, so the object the caller passed in by ref is discarded. If the factory
                // returns null, the copy fails.
                if (objB == null)
                {
                    return false;
                }
                if ((objA.GetType() == null) || (objB.GetType() == null))
                {
                    return false;
                }

                // Copying continues only when both types have the same short name. If the names
                // differ, the new objB is kept and true is returned with no properties copied.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    //値型は値を代入して帰る
                    if (objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        // System types such as strings are not rebuilt: objB takes objA itself.
                        // For example, the string 'abc' replaces the empty string that
                        // InstanceObject produced.
                        objB = objA;
                        return true;
                    }

                    // For other classes, each public property of A is matched by name on B and
                    // copied recursively, so nested message objects become nested objects of the
                    // converted types.
                    PropertyInfo[] infoA = objA.GetType().GetProperties();
                    foreach (PropertyInfo itemA in infoA)
                    {

                        PropertyInfo bnfoB = objB.GetType().GetProperty(itemA.Name);

                        if (bnfoB == null)
                        {
                            // A property missing on B is skipped; the remaining properties of A
                            // are still copied.
                            continue;
                        }


                        // B's current value is passed only because the recursive call takes it by
                        // ref; the recursion overwrites it.
                        object obi = bnfoB.GetValue(objB, null);
                        if (AToB(itemA.GetValue(objA, null), ref obi))
                        {
                            // The property is set only when the recursive copy succeeds, so null,
                            // array or uncreatable values keep whatever the new B instance holds.
                            bnfoB.SetValue(objB, obi, null);
                        }

                    }
                }

                return true;
            }

            return false;
        }
    }
}
