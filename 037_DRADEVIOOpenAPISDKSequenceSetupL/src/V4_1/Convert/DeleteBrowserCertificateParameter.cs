/*
 * Converts an application-built browser-certificate delete request into the SDK request object
 * through the shared CopyValue helper and a one-row table of member paths. That row pairs
 * CertificateID on AppReqExtDeleteBrowserCertificate with CertificateID on
 * ReqDeleteBrowserCertificate, so it is the only member this conversion names.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// ブラウザ証明書削除要求のデータ変換クラス
    /// </summary>
    class DeleteBrowserCertificateParameter
    {
        #region member

        /// <summary>
        /// ブラウザ証明書削除要求のSDKクラスのメンバに対応する
        /// requestSDKクラスのメンバの対応表
        /// </summary>
        private string[,] ReqParameterTable = new string[,]
        {
            { "AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID" },
        };
        #endregion

        #region method

        /// <summary>
        /// ブラウザ証明書削除要求クラスのデータ変換メソッド
        /// </summary>
        /// <param name="input">アプリケーションが作成する変数</param>
        /// <returns>変換を行ったSDK Frameworkの構造体</returns>
        public ReqDeleteBrowserCertificate ToReqSdkIF(AppReqExtDeleteBrowserCertificate input)
        {
            //返却用変数
            var returnValue = new ReqDeleteBrowserCertificate();

            // CopyTo receives the table, the caller's object and the fresh
            // ReqDeleteBrowserCertificate as its target.
            new CopyValue().CopyTo(false, ReqParameterTable, input, returnValue);

            return returnValue;
        }
        #endregion
    }
}
