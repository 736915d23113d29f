/*
 * Converts an AppReqExtSetIcon request into a ReqSetIcon. The constructor fills a six-row table
 * that pairs input-side dotted names with output-side ones. ToReqSdkIF creates an empty ReqSetIcon
 * and passes the table, the input and the output to CopyValue.CopyTo, then returns that output.
 * Each call builds a fresh output, so callers never share a result object.
 */
using System;

///////////////////////////////////////////////////
// プロトコルバージョンを変換IFクラスのパラメータ変換処理
///////////////////////////////////////////////////
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// プロトコルバージョンが“1.0”のSetIcon,()REST値をプロトコルバージョンが
    /// “4.3”のRest値に変換する
    /// </summary>
    class SetIconParameter
    {
        /// <summary>
        /// TagNameのパラメータ変換表の初期化
        /// </summary>
        /// <remarks>
        /// 1.2をデシリアライズして、1.1にシリアライズするための変換表
        /// </remarks>
        private string[,] ReqParameterTable;
        public SetIconParameter()
        {
            // The table is 6 x 2, so row indexes run from 0 to 5. Column 0 names a member under
            // AppReqExtSetIcon and column 1 names the same member under ReqSetIcon. For example,
            // row 4 pairs AppReqExtSetIcon.FileName with ReqSetIcon.FileName. A new mapped member
            // needs a new row, and the first array dimension must grow to match.
            ReqParameterTable = new string[6, 2] { { "AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration" },
                                                { "AppReqExtSetIcon.IconType", "ReqSetIcon.IconType" },
                                                { "AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon" },//アプリケーションロゴアイコン
                                                { "AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon" },//コモンアイコン
                                                { "AppReqExtSetIcon.FileName", "ReqSetIcon.FileName" },//ファイル名
                                                { "AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm" }
        };
        }

        /// <summary>
        /// <para>AppReqExtSetIconからReqSetIconに変換する。</para>
        /// </summary>
        /// <param name="input">
        /// AppReqExtSetIconクラス</param>
        /// <returns>
        /// ReqSetIcon
        /// </returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon ToReqSdkIF
        (DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon input)
        {

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon output
            = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon();
            CopyValue c = new CopyValue();

            // CopyTo fills the output object in place, so that object is the one returned below.
            c.CopyTo(false, ReqParameterTable, input, output);

            return output;

        }
    }
}
