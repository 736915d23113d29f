/*
 * Converts an application-message custom-application-setting query into the sequence-setup query
 * by copying its Kind member through CopyValue, using a one-row path table.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using AppReq = DRADEVIO.OpenAPISDK.MessageSetup4_7Library;
using ReqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    internal class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// ValueTableパラメータ
        /// </summary>
        private string[,] ReqParameterTable = {
                 {"AppReqExtGetCustomApplicationSetting.Kind", "ReqGetCustomApplicationSetting.Kind"}};

        /// <summary>
        /// カスタムアプリケーション設情報取得パラメータを取得します。
        /// </summary>
        /// <param name="input">アプリケーションメッセージのカスタムアプリケーション設情報取得要求パラメータ</param>
        /// <returns>シーケンスの設定ライブラリのカスタムアプリケーション設情報取得要求パラメータ</returns>
        public ReqSdk.Define.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting
            ToReqSdkIF(AppReq.Define.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting input)
        {
            ReqSdk.Define.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting output;

            // A fresh request and a fresh CopyValue on each call keep conversions independent of
            // each other.
            output = new ReqSdk.Define.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting();
            CopyValue cp = new CopyValue();
            // The output carries Kind only as far as CopyTo sets it. The method adds nothing after
            // the copy.
            cp.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
