/*
 * Converts an SDK custom-application-setting change request into the library's
 * ReqSetCustomApplicationSetting. A private three-row table pairs the source paths for AppButton,
 * Kind and ApplicationGroupingSetting with same-named target paths. ToReqSdkIF passes the table,
 * the input and a new target to CopyValue.CopyTo, then returns the target. The class has no access
 * modifier, so it is internal to this assembly.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.SetupLibraryService;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// カスタマイズアプリケーション設定変更Reqクラス変換
    /// </summary>
    class SetCustomApplicationSettingParameter
    {

        /// <summary>
        /// 変換対応表
        /// </summary>
        private string[,] ReqParameterTable =
        {
             { "AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton" },          //アプリボタン
             { "AppReqExtSetCustomApplicationSetting.Kind", "ReqSetCustomApplicationSetting.Kind" },          //カスタマイズアプリケーション決定キー種別
             { "AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting", "ReqSetCustomApplicationSetting.ApplicationGroupingSetting" }          //アプリケーションまとめ
        };

        /// <summary>
        /// デフォルトコンストラク
        /// </summary>
        public SetCustomApplicationSettingParameter()
        {
        }

        /// <summary>
        /// SDKカスタマイズアプリケーション設定変更Reqを「カスタマイズアプリケーション設定変更」のReqクラスへ変換
        /// </summary>
        /// <param name="input">SDKカスタマイズアプリケーション設定変更Reqの入力パラメータ</param>
        /// <returns>「カスタマイズアプリケーション設定変更」のReqパラメータ</returns>
        public SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting ToReqSdkIF(
            MessageSetup4_2Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting input)
        {
            // A fresh instance on each call, so the caller owns the returned object.
            SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting ret =
                new SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting();

            CopyValue convert = new CopyValue();
            // To convert another member, add a table row whose two paths start with the input and
            // target class names, as the existing rows do. The false flag and argument order stay
            // the same.
            convert.CopyTo(false, this.ReqParameterTable, input, ret);

            return ret;
        }

    }
}
