/*
 * Turns an AppReqExtGetCustomApplicationSetting request into a new ReqGetCustomApplicationSetting.
 * It hands a one-row path table, the input, and a fresh output to CopyValue.CopyTo. The table is
 * created once per converter instance; each call builds its own output and CopyValue.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// 帳票フレームワーク拡張IF_カスタムアプリケーション設定取得:入力パラメータ変換
    ///
    /// </summary>
    class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// 入力パラメータ:SDKIF
        ///
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// 入力パラメータ:SDKIF-テーブル初期化
        ///
        /// </summary>
        public GetCustomApplicationSettingParameter()
        {
            // The single row pairs Kind on the input type with Kind on the output type; only the
            // type-name prefix differs.
            this.ReqParameterTable = new string[,]
                {
                    {"AppReqExtGetCustomApplicationSetting.Kind","ReqGetCustomApplicationSetting.Kind" }
                };

        }

        /// <summary>
        /// 入力パラメータ:SDKIFへ変換処理
        ///
        /// </summary>
        /// <param name="input">入力パラメータ:SDK-FWIF</param>
        /// <returns>入力パラメータ:SDKIF</returns>
        public ReqGetCustomApplicationSetting ToReqSdkIF(AppReqExtGetCustomApplicationSetting input)
        {
            // A new output is created per call, so calls never share results.
            ReqGetCustomApplicationSetting output = new ReqGetCustomApplicationSetting();
            CopyValue cp = new CopyValue();

            //入力パラメータ。
            cp.CopyTo(false, this.ReqParameterTable, input, output);

            // The same object that CopyTo received is returned.
            return output;
        }
    }
}
