/*
 * Converts an AppReqExtSetAccountMap request into a ReqSetAccountMap. The constructor fills a
 * three-row table that pairs input-side names with output-side names for ApplicationRegistration,
 * SpecialUserType and AccountMap. ToReqSdkIF creates an empty ReqSetAccountMap, passes it, the
 * input and the table to CopyValue.CopyTo, and returns the filled output.
 */
using System;

///////////////////////////////////////////////////
// プロトコルバージョンを変換IFクラスのパラメータ変換処理
///////////////////////////////////////////////////
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    /// <summary>
    /// プロトコルバージョンが“1.0”のSetAccountMap,()REST値をプロトコルバージョンが
    /// “4.10”のRest値に変換する
    /// </summary>
    class SetAccountMapParameter
    {
        /// <summary>
        /// TagNameのパラメータ変換表の初期化
        /// </summary>
        /// <remarks>
        /// 2.1をデシリアライズして、2.0にシリアライズするための変換表
        /// </remarks>
        private string[,] ReqParameterTable;
        public SetAccountMapParameter()
        {
            // The table is 3 x 2, with column 0 headed by AppReqExtSetAccountMap and column 1 by
            // ReqSetAccountMap. For example, row 2 links the two AccountMap members. The first
            // dimension must equal the number of rows given.
            ReqParameterTable = new string[3, 2]{//データバージョンの変換表
            {"AppReqExtSetAccountMap.ApplicationRegistration","ReqSetAccountMap.ApplicationRegistration"},//アプリケーション管理情報
            {"AppReqExtSetAccountMap.SpecialUserType","ReqSetAccountMap.SpecialUserType"},//機能ローンチ実行主体
            {"AppReqExtSetAccountMap.AccountMap","ReqSetAccountMap.AccountMap"}//認証アカウント
            };
        }

        /// <summary>
        /// <para>AppReqExtSetAccountMapからReqSetAccountMapに変換する。</para>
        /// </summary>
        /// <param name="input">
        /// AppReqExtSetAccountMapクラス</param>
        /// <returns>
        /// ReqSetAccountMap
        /// </returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap ToReqSdkIF
        (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap input)
        {

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap output
            = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap();
            CopyValue c = new CopyValue();


            // The output is filled in place. A new CopyValue and a new output are created on each
            // call, while the table is shared across calls on this instance.
            c.CopyTo(false, ReqParameterTable, input, output);

            return output;

        }
    }
}
