/*
 * Converts an AppReqExtGetIcon request into a new ReqGetIcon using a four-row table from the
 * constructor. The table maps ApplicationRegistration, IconType, Icon and
 * ApplicationGroupingSetting by matching member names, and the trailing comma after the last row
 * adds no fifth row.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtGetIconNS;
using dstSequenceSetup = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
	//
	// アプリが持つSDKメッセージ(AppReqExtMsg)→ドメイン構造体へのパラメータコンバート
	//
    class GetIconParameter
    {
        // パラメータテーブル（要求SDKメッセージ(アプリ)のパラメータ、要求SDKメッセージのパラメータ）
        private string[,] ReqParameterTable;

        // パラメータテーブルの生成
        public GetIconParameter()
        {
            // 第1要素 = 出力
            // 第2要素 = 入力
            // →ParameterTableを更新した場合は、CheckSdkIFBase.cs, V3_8/*.cs, V4_0/*.csも更新する事＜必須＞
            ReqParameterTable = new string[,]
            {
                {"AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration"},
                {"AppReqExtGetIcon.IconType", "ReqGetIcon.IconType"},
                {"AppReqExtGetIcon.Icon", "ReqGetIcon.Icon"},
                {"AppReqExtGetIcon.ApplicationGroupingSetting", "ReqGetIcon.ApplicationGroupingSetting"},
            };
        }

        /// <summary>
        /// Builds the output and a CopyValue instance per call, then hands both objects and the
        /// shared table to CopyTo. The table lists the member paths involved.
        /// </summary>
        public dstSequenceSetup.ReqGetIcon ToReqSdkIF(AppReqExtGetIcon input)
        {
            // 出力オブジェクトの生成
            dstSequenceSetup.ReqGetIcon output = new dstSequenceSetup.ReqGetIcon();

            // 入力値の設定
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
