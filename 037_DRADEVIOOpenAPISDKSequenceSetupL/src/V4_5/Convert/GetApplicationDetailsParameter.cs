/*
 * Turns an AppReqExtGetApplicationDetails parameter set into a ReqGetApplicationDetails request.
 * The constructor builds a one-row path table. ToReqSdkIF passes that table, the input and a new
 * empty request to CopyValue.CopyTo, then returns the request.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtGetApplicationDetailsNS;

using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class GetApplicationDetailsParameter
    {

        private string[,] ReqParameterTable;

        public GetApplicationDetailsParameter()
        {
          // The only row pairs ApplicationRegistration on the input with ApplicationRegistration
          // on the request, so that is the sole member the table names.
          ReqParameterTable = new string[,]{
            {"AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration" }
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
        public ReqGetApplicationDetails ToReqSdkIF(AppReqExtGetApplicationDetails input)
        {
            // Reqパラメータの作成
            ReqGetApplicationDetails output = new ReqGetApplicationDetails();

            Convert.CopyValue convert = new Convert.CopyValue();
            convert.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
