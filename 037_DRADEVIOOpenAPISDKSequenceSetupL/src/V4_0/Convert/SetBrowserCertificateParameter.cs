/*
 * Turns an AppReqExtSetBrowserCertificate message into a new ReqSetBrowserCertificate request. The
 * constructor builds a fixed table of name pairs, and ToReqSdkIF passes that table, the input and
 * a fresh output object to CopyValue.CopyTo before returning the output.
 */
using System;
using System.Collections.Generic;
using AppSet = DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtSetBrowserCertificateNS;
using AppDefSet = DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtSetBrowserCertificateNS;
using ReqSet = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS;
using ReqDefSet = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS;

// <summary>
// データクラス間のコンバートモジュールパラメータ設定ファイル
// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// <para>OpenAPIメッセージ[AppReqExtSetBrowserCertificate]⇒SDKインターフェース
    /// [ReqSetBrowserCertificate]のコンバートモジュールパラメータ設定クラスであるSetBrowserCertificateParameterクラスの宣言を行います。</para>
    /// </summary>
    class SetBrowserCertificateParameter
    {
        /// <summary>
        /// Two-column table built once in the constructor and only read afterwards: column 0 names
        /// a member of the source message, and column 1 names the matching member of the request,
        /// each prefixed by its class name.
        /// </summary>
        private string[,] ReqParameterTable;

        public SetBrowserCertificateParameter()
        {
            string[,] tmpReqTable ={
                                    { "AppReqExtSetBrowserCertificate.CertificateType" , "ReqSetBrowserCertificate.CertificateType" },
                                    { "AppReqExtSetBrowserCertificate.Password" , "ReqSetBrowserCertificate.Password" },
                                    { "AppReqExtSetBrowserCertificate.FileName" , "ReqSetBrowserCertificate.FileName" },
                                    { "AppReqExtSetBrowserCertificate.theSignedForm" , "ReqSetBrowserCertificate.theSignedForm" }
                                    };

            ReqParameterTable = tmpReqTable;
        }

        public ReqSet.ReqSetBrowserCertificate ToReqSdkIF(AppSet.AppReqExtSetBrowserCertificate input)
        {

            // A new request object is created on every call, so outputs from separate calls never
            // share an instance.
            ReqSet.ReqSetBrowserCertificate output = new ReqSet.ReqSetBrowserCertificate();

            CopyValue cv = new CopyValue();
            // Only the four members listed in the table are named to CopyTo.
            cv.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
