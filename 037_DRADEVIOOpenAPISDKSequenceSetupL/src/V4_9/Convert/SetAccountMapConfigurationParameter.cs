/*
 * Turns an AppReqExtSetAccountMapConfiguration request into a new ReqSetAccountMapConfiguration.
 * It passes a six-row path table, the input, and a fresh output to CopyValue.CopyTo. The table is
 * built once in the constructor and reused by every ToReqSdkIF call on the instance, while each
 * call gets its own output and CopyValue.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// 帳票フレームワーク拡張IF_アカウントマップ設定変更:入力パラメータ変換
    ///
    /// </summary>
    class SetAccountMapConfigurationParameter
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
        public SetAccountMapConfigurationParameter()
        {
            // There are six rows, from ApplicationRegistration through Configuration. In every row
            // the part after the dot is identical on both sides; only the type-name prefix
            // changes. A new row in the same form extends the conversion.
            this.ReqParameterTable = new string[,]
                {
                    {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration","ReqSetAccountMapConfiguration.ApplicationRegistration" }
                    ,{"AppReqExtSetAccountMapConfiguration.CurrencyUnit","ReqSetAccountMapConfiguration.CurrencyUnit" }
                    ,{"AppReqExtSetAccountMapConfiguration.UnitSize","ReqSetAccountMapConfiguration.UnitSize"}
                    ,{"AppReqExtSetAccountMapConfiguration.DocumentSizeList","ReqSetAccountMapConfiguration.DocumentSizeList"}
                    ,{"AppReqExtSetAccountMapConfiguration.ScanAccountForm","ReqSetAccountMapConfiguration.ScanAccountForm"}
                    ,{"AppReqExtSetAccountMapConfiguration.Configuration","ReqSetAccountMapConfiguration.Configuration"}
                };

        }

        /// <summary>
        /// 入力パラメータ:SDKIFへ変換処理
        ///
        /// </summary>
        /// <param name="input">入力パラメータ:SDK-FWIF</param>
        /// <returns>入力パラメータ:SDKIF</returns>
        public ReqSetAccountMapConfiguration ToReqSdkIF(AppReqExtSetAccountMapConfiguration input)
        {
            // A fresh output is created for each call, so separate calls never share an output
            // object.
            ReqSetAccountMapConfiguration output = new ReqSetAccountMapConfiguration();
            // A new CopyValue is created per call, and nothing from it is kept on this instance.
            CopyValue cp = new CopyValue();

            //入力パラメータ。
            cp.CopyTo(false, this.ReqParameterTable, input, output);

            // Returns the output that was handed to CopyTo.
            return output;
        }
    }
}
