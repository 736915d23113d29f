/*
 * Converts an AppReqExtGetIcon into a ReqGetIcon. The constructor builds a three-row table that
 * pairs the input's ApplicationRegistration, IconType and Icon names with the matching ReqGetIcon
 * names. ToReqSdkIF creates an empty output, lets CopyValue.CopyTo fill it from the input using
 * that table, and returns it.
 */
using System;

///////////////////////////////////////////////////
// プロトコルバージョンを変換IFクラスのパラメータ変換処理
///////////////////////////////////////////////////
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// プロトコルバージョンが“1.0”のGetIcon,()REST値をプロトコルバージョンが
    /// “4.5”のRest値に変換する
    /// </summary>
    class GetIconParameter
    {
        /// <summary>
        /// TagNameのパラメータ変換表の初期化
        /// </summary>
        /// <remarks>
        /// 1.3をデシリアライズして、1.2にシリアライズするための変換表
        /// </remarks>
        private string[,] ReqParameterTable;
        public GetIconParameter()
        {
            // The table is 3 x 2, with column 0 on the AppReqExtGetIcon side and column 1 on the
            // ReqGetIcon side. For example, row 1 links AppReqExtGetIcon.IconType to
            // ReqGetIcon.IconType.
            ReqParameterTable = new string[3, 2] { { "AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration" },
                                                 { "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" },
                                                 { "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon" }//アイコン
        };
        }

        /// <summary>
        /// <para>AppReqExtGetIconからReqGetIconに変換する。</para>
        /// </summary>
        /// <param name="input">
        /// AppReqExtGetIconクラス</param>
        /// <returns>
        /// ReqGetIcon
        /// </returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon ToReqSdkIF
        (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon input)
        {

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon output
            = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon();
            CopyValue c = new CopyValue();

            // The instance table is reused on every call. Only the output object and the CopyValue
            // instance are new each time.
            c.CopyTo(false, ReqParameterTable, input, output);

            return output;

        }
    }
}
