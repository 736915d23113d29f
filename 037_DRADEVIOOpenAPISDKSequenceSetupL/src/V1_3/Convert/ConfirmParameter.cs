/*
 * Converts an AppReqExtConfirm into a ReqConfirm. The constructor fills a three-row name table
 * covering Session, ApplicationRegistration and Item. ToReqSdkIF creates an empty ReqConfirm and
 * passes it, with the table and the input, to CopyValue.CopyTo, then returns that output.
 */
using System;

///////////////////////////////////////////////////
// プロトコルバージョンを変換IFクラスのパラメータ変換処理
///////////////////////////////////////////////////
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// プロトコルバージョンが“1.0”のConfirm,()REST値をプロトコルバージョンが
    /// “4.5”のRest値に変換する
    /// </summary>
    class ConfirmParameter
    {
        /// <summary>
        /// TagNameのパラメータ変換表の初期化
        /// </summary>
        /// <remarks>
        /// 1.3をデシリアライズして、1.2にシリアライズするための変換表
        /// </remarks>
        private string[,] ReqParameterTable;
        public ConfirmParameter()
        {
            // The table is 3 x 2. Each row pairs a name headed by AppReqExtConfirm with the same
            // member name headed by ReqConfirm, and the rows are in the order Session,
            // ApplicationRegistration, Item.
            ReqParameterTable = new string[3, 2] { { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
            { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
            { "AppReqExtConfirm.Item", "ReqConfirm.Item" } //確認項目
        };
        }
        /// <summary>
        /// <para>AppReqExtConfirmからReqConfirmに変換する。</para>
        /// </summary>
        /// <param name="input">
        /// AppReqExtConfirmクラス</param>
        /// <returns>
        /// ReqConfirm
        /// </returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm ToReqSdkIF
        (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Define.AppReqExtConfirmNS.AppReqExtConfirm input)
        {

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm output
            = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm();
            CopyValue c = new CopyValue();

            // The output is filled in place and returned as the result. A new CopyValue is created
            // for each call.
            c.CopyTo(false, ReqParameterTable, input, output);

            return output;

        }
    }
}
