/*
 * Converts an AppReqExtGetLanguageData request into a new ReqGetLanguageData. The constructor's
 * table has a single row mapping SpecifiedLanguage between the two types, and the trailing comma
 * after it adds no second row. ToReqSdkIF passes that table to CopyValue.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtGetLanguageDataNS;
using dstSequenceSetup = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
	//
	// アプリが持つSDKメッセージ(AppReqExtMsg)→ドメイン構造体へのパラメータコンバート
	//
    class GetLanguageDataParameter
    {
        // パラメータテーブル（要求SDKメッセージ(アプリ)のパラメータ、要求SDKメッセージのパラメータ）
        private string[,] ReqParameterTable;

        // パラメータテーブルの生成
        public GetLanguageDataParameter()
        {
            // 第1要素 = 出力
            // 第2要素 = 入力
            // →ParameterTableを更新した場合は、CheckSdkIFBase.cs, V3_8/*.cs, V4_0/*.csも更新する事＜必須＞
            ReqParameterTable = new string[,]
            {
                {"AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage"},
            };
        }

        /// <summary>
        /// Returns a new ReqGetLanguageData on each call, handed to CopyTo together with the input
        /// and the one-row table.
        /// </summary>
        public dstSequenceSetup.ReqGetLanguageData ToReqSdkIF(AppReqExtGetLanguageData input)
        {
            // 出力オブジェクトの生成
            dstSequenceSetup.ReqGetLanguageData output = new dstSequenceSetup.ReqGetLanguageData();

            // 入力値の設定
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
