/*
 * Converts an SDK browser-application-certificate get request from MessageSetup4_8Library into the
 * library's ReqGetBrowserApplicationCertificate. A one-row table maps ApplicationRegistration from
 * the input path to the same-named target path. ToReqSdkIF creates a new target, hands the table,
 * the input and the target to CopyValue.CopyTo, and returns the target.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.SetupLibraryService;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// 本体ブラウザアプリケーション証明書Reqクラス変換
    /// </summary>
    class GetBrowserApplicationCertificateParameter
    {

        /// <summary>
        /// 変換対応表
        /// </summary>
        private string[,] ReqParameterTable =
        {
             { "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration" }          //アプリケーション登録
        };

        /// <summary>
        /// デフォルトコンストラク
        /// </summary>
        public GetBrowserApplicationCertificateParameter()
        {
        }

        /// <summary>
        /// SDK本体ブラウザアプリケーション証明書Reqを「本体ブラウザアプリケーション証明書取得」のReqクラスへ変換
        /// </summary>
        /// <param name="input">SDK本体ブラウザアプリケーション証明書Reqの入力パラメータ</param>
        /// <returns>「本体ブラウザアプリケーション証明書取得」のReqパラメータ</returns>
        public SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate ToReqSdkIF(
            MessageSetup4_8Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate input)
        {
            SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate ret =
                new SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate();

            CopyValue convert = new CopyValue();
            // ApplicationRegistration is the only member listed, so it is the only value this call
            // names for copying. The returned object is new on every call.
            convert.CopyTo(false, this.ReqParameterTable, input, ret);

            return ret;
        }

    }
}
