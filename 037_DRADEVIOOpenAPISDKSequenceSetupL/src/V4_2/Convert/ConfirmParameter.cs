/*
 * Turns an AppReqExtConfirm parameter set into a ReqConfirm request. The constructor fills a path
 * table with the Session, ApplicationRegistration and Item rows. ToReqSdkIF hands that table, the
 * input and a new empty ReqConfirm to CopyValue.CopyTo, then returns the request.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.AppReqExtConfirmNS;

using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class ConfirmParameter
    {

        /// <summary>
        /// Built once in the constructor and only read afterwards, so a single instance can serve
        /// many ToReqSdkIF calls. A member with no row here is not named in the table that CopyTo
        /// receives.
        /// </summary>
        private string[,] ReqParameterTable;

        public ConfirmParameter()
        {
          ReqParameterTable = new string[,]{
            {"AppReqExtConfirm.Session", "ReqConfirm.Session" },
            {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
            {"AppReqExtConfirm.Item", "ReqConfirm.Item" }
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
        public ReqConfirm ToReqSdkIF(AppReqExtConfirm input)
        {
            // Reqパラメータの作成
            ReqConfirm output = new ReqConfirm();

            Convert.CopyValue convert = new Convert.CopyValue();
            convert.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
