/*
 * Converts a 4.12 upper-layer AppReqExtGetBrowserApplicationCertificate request into the
 * library-level ReqGetBrowserApplicationCertificate. The constructor builds a single-row table
 * naming ApplicationRegistration on the input and on the result. ToReqSdkIF then creates a new
 * CopyValue and a new result, lets CopyTo work from that table, and returns the result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    // Define here is the library's Define, not the Vx_y.Define namespace other files import.
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

    /// <summary>
    /// ToReqSdkIF names no members itself, so any further request member that should reach the
    /// SDK-side object needs its own row in the constructor's table.
    /// </summary>
    class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// リクエストパラメータの対応表
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetBrowserApplicationCertificateParameter()
        {
            // リクエストパラメータの対応表
            ReqParameterTable = new string[,]
            {
                // 上位層クラス名、下位層クラス名
                {"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", 
                 "ReqGetBrowserApplicationCertificate.ApplicationRegistration"}
            };
        }

        /// <summary>
        /// 変換メソッド
        /// </summary>
        /// <param name="input">上位層クラス</param>
        /// <returns>下位層クラス</returns>
        public Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate ToReqSdkIF(AppReqExtGetBrowserApplicationCertificate input)
        {
            // A new CopyValue per call keeps instance state on it from carrying over between
            // conversions.
            CopyValue copy = new CopyValue();
            Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate rtn = new Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate();
            copy.CopyTo(false, ReqParameterTable, input, rtn);

            return rtn;
        }       
    }
}
