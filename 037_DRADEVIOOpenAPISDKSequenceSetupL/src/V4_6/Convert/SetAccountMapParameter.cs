/*
 * Turns an AppReqExtSetAccountMap parameter set into a ReqSetAccountMap request. The constructor
 * fills a three-row path table for ApplicationRegistration, SpecialUserType and AccountMap.
 * ToReqSdkIF passes that table, the input and a new empty request to CopyValue.CopyTo, then
 * returns the request.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetAccountMapNS;

using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    class SetAccountMapParameter
    {

        private string[,] ReqParameterTable;

        public SetAccountMapParameter()
        {
          // Each row pairs an input member path with the same-named request path. The table is
          // built once per instance and only read by ToReqSdkIF.
          ReqParameterTable = new string[,]{
            {"AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration" },
            {"AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType" },
            {"AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap" }
          };
        }

        /// <summary>
        /// メッセージセットアップと通信処理のデータ変換を行う
        /// </summary>
        ///
        /// <remarks>
        /// メッセージセットアップライブラリ向けにセットされたアプリのパラメータを、通信処理向けに変換する。<br></br>
        /// </remarks>
        ///
        /// <param name = "input"> メッセージセットアップにセットされたパラメータ情報。</param>
        /// <return> 変換された通信処理へ引き渡すパラメータ。</return>
        ///
        public ReqSetAccountMap ToReqSdkIF(AppReqExtSetAccountMap input)
        {
            // Reqパラメータの作成
            ReqSetAccountMap output = new ReqSetAccountMap();

            Convert.CopyValue convert = new Convert.CopyValue();
            convert.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
