/*
 * Converts an AppReqExtSetIcon request into a new ReqSetIcon by handing a name-mapping table to
 * CopyValue. The constructor builds a six-row table once per instance. Each row pairs an
 * AppReqExtSetIcon member path with the ReqSetIcon path of the same member name. ToReqSdkIF can
 * then be called any number of times against that same table.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetIconNS;
using dstSequenceSetup = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
	//
	// アプリが持つSDKメッセージ(AppReqExtMsg)→ドメイン構造体へのパラメータコンバート
	//
    class SetIconParameter
    {
        // パラメータテーブル（要求SDKメッセージ(アプリ)のパラメータ、要求SDKメッセージのパラメータ）
        private string[,] ReqParameterTable;

        // パラメータテーブルの生成
        public SetIconParameter()
        {
            // 第1要素 = 出力
            // 第2要素 = 入力
            // →ParameterTableを更新した場合は、CheckSdkIFBase.cs, V3_8/*.cs, V4_0/*.csも更新する事＜必須＞
            ReqParameterTable = new string[,]
            {
                {"AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration"},
                {"AppReqExtSetIcon.IconType", "ReqSetIcon.IconType"},
                {"AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon"},
                {"AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon"},
                {"AppReqExtSetIcon.FileName", "ReqSetIcon.FileName"},
                {"AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm"}
            };
        }

        /// <summary>
        /// Creates a fresh ReqSetIcon on every call, so separate calls never share an output
        /// object. It then passes input, output and the table to a new CopyValue instance.
        /// </summary>
        public dstSequenceSetup.ReqSetIcon ToReqSdkIF(AppReqExtSetIcon input)
        {
            // 出力オブジェクトの生成
            dstSequenceSetup.ReqSetIcon output = new dstSequenceSetup.ReqSetIcon();

            // 入力値の設定
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);

            // The object is returned exactly as CopyTo left it, with no further checks in this
            // method.
            return output;
        }
    }
}
