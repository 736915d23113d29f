/*
 * Turns an AppReqExtGetIcon parameter set into a ReqGetIcon request. The constructor fills a path
 * table covering ApplicationRegistration, IconType, Icon and ApplicationGroupingSetting.
 * ToReqSdkIF creates an empty ReqGetIcon, passes it with the table and input to CopyValue.CopyTo,
 * and returns it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.AppReqExtGetIconNS;

using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class GetIconParameter
    {

        private string[,] ReqParameterTable;

        public GetIconParameter()
        {
          // Four rows: the left column is rooted at AppReqExtGetIcon and the right column at
          // ReqGetIcon. Row order is the order in which the table reaches CopyTo.
          ReqParameterTable = new string[,]{
            {"AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration" },
            {"AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" },
            {"AppReqExtGetIcon.Icon", "ReqGetIcon.Icon" },
            {"AppReqExtGetIcon.ApplicationGroupingSetting", "ReqGetIcon.ApplicationGroupingSetting" }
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
        public ReqGetIcon ToReqSdkIF(AppReqExtGetIcon input)
        {
            // Reqパラメータの作成
            ReqGetIcon output = new ReqGetIcon();

            Convert.CopyValue convert = new Convert.CopyValue();
            convert.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
