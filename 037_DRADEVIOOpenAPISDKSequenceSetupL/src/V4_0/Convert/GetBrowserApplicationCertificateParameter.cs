/*
 * Converts a 4.0 message for the browser application certificate request into the common SDK
 * request. The constructor fills a two-column path table once. ToReqSdkIF then creates a fresh
 * output object and a fresh CopyValue, passes the table, the input and the output to CopyTo, and
 * returns the output. The only state kept between calls is that table, and the class has no access
 * modifier, so it is internal to its assembly.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// DPFP4.0Message⇒CommonI/FSDK Message変換クラス
    /// </summary>
    class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// Each row pairs a source path on the AppReqExt side with a target path on the Req side;
        /// this table has one row, for ApplicationRegistration.
        /// </summary>
        private String[,] ReqParameterTable;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetBrowserApplicationCertificateParameter()
        {
            // テーブル定義
            String[,] ParameterTable = new String[,] {
                //変換配列
                {"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration"},
            };
            ReqParameterTable = ParameterTable;
        }
        /// <summary>
        /// DPFP4.0:Message⇒Common:I/F:SDK A:Reqへ変換
        /// </summary>
        /// <param name="input">ブラウザアプリケーション証明書取得要求</param>
        /// <returns>ブラウザアプリケーション証明書取得要求共通SDKIF</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate input)
        {
            // Out
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate();

            // コピー変換配列
            CopyValue cpy = new CopyValue();
            cpy.CopyTo(false, ReqParameterTable, input, ret);

            return ret;
        }
    }
}
