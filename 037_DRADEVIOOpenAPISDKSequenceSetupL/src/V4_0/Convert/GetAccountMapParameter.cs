/*
 * Converts an AppReqExtGetAccountMap request into a new ReqGetAccountMap through CopyValue. The
 * conversion is driven by a two-row table, built in the constructor, that maps
 * ApplicationRegistration and SpecialUserType between the two types by identical member names.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtGetAccountMapNS;
using dstSequenceSetup = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
	//
	// アプリが持つSDKメッセージ(AppReqExtMsg)→ドメイン構造体へのパラメータコンバート
	//
    class GetAccountMapParameter
    {
        // パラメータテーブル（要求SDKメッセージ(アプリ)のパラメータ、要求SDKメッセージのパラメータ）
        private string[,] ReqParameterTable;

        // パラメータテーブルの生成
        public GetAccountMapParameter()
        {
            // 第1要素 = 出力
            // 第2要素 = 入力
            // →ParameterTableを更新した場合は、CheckSdkIFBase.cs, V3_8/*.cs, V4_0/*.csも更新する事＜必須＞
            ReqParameterTable = new string[,]
            {
                {"AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},
                {"AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"}
            };
        }

        /// <summary>
        /// Each call builds a new output object and a new CopyValue. Only the table is reused, and
        /// nothing after the constructor changes it.
        /// </summary>
        public dstSequenceSetup.ReqGetAccountMap ToReqSdkIF(AppReqExtGetAccountMap input)
        {
            // 出力オブジェクトの生成
            dstSequenceSetup.ReqGetAccountMap output = new dstSequenceSetup.ReqGetAccountMap();

            // 入力値の設定
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
