using System;
using System.Collections.Generic;
using Req = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using Res = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using App = DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// マイアプリケーション登録内容取得用パラメータ変換クラス.
    /// </summary>
    class GetApplicationDetailsParameter
    {
        /// <summary>
        /// 要求パラメータ(V4.1アプリ形式) -> 要求パラメータ(要求SDK IF共通形式) 変換テーブル
        /// </summary>
        /// <remarks>
        /// [ReqParameterTable[index, 0] : アプリ形式  要求パラメータクラス階層構造
        ///   ReqParameterTable[index, 1] : SDK 新IF   要求パラメータクラス階層構造
        /// </remarks>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public GetApplicationDetailsParameter()
        {
            // The single row maps ApplicationRegistration from the app request onto the same-named
            // member of ReqGetApplicationDetails. The table is built per instance, not shared.
            string[,] ReqParameterTable = new string[,] {
                /* V3.6_U1.34 request changed */
                { "AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration" }
               };
            this.ReqParameterTable = ReqParameterTable;
        }


		/// <summary>
        /// アプリ用要求パラメータクラス(V4.1アプリ形式) -> 要求パラメータクラス(要求SDK IF共通形式)への変換を行う。
        /// </summary>
        /// <param name="input">アプリ用要求パラメータクラス(V4.1アプリ形式)</param>
        /// <returns>要求パラメータクラス(要求SDK IF共通形式)</returns>
        public Req.ReqGetApplicationDetailsNS.ReqGetApplicationDetails ToReqSdkIF(App.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails input)
        {
            // 要求パラメータ(要求SDK IF共通形式)を生成
            Req.ReqGetApplicationDetailsNS.ReqGetApplicationDetails output = new Req.ReqGetApplicationDetailsNS.ReqGetApplicationDetails();

            // アプリ形式の要求パラメータ -> 要求SDK IF共通形式の要求パラメータ
            CopyValue objCopyValue = new CopyValue();
			// This is the only conversion step. No CopyValue flag is set, so the copy runs with a
			// new CopyValue's defaults, and input is passed as received.
			objCopyValue.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
