/*
 * Converts the application-side request for the list of installed custom-app certificates into its
 * SDK request object by passing a table of member paths to the shared CopyValue helper. The table
 * holds one row, which pairs ApplicationRegistration on AppReqExtGetBrowserApplicationCertificate
 * with the same member on ReqGetBrowserApplicationCertificate.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// カスタムアプリ証明書インストール済一覧取得要求のデータ変換クラス
    /// </summary>
    class GetBrowserApplicationCertificateParameter
    {
        #region member

        /// <summary>
        /// カスタムアプリ証明書インストール済一覧取得要求のSDKクラスのメンバに対応する
        /// requestSDKクラスのメンバの対応表
        /// </summary>
        private string[,] ReqParameterTable = new string[,]
        {
            { "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration" },
        };
        #endregion

        #region method

        /// <summary>
        /// カスタムアプリ証明書インストール済一覧取得要求クラスのデータ変換メソッド
        /// </summary>
        /// <param name="input">アプリケーションが作成する変数</param>
        /// <returns>変換を行ったSDK Frameworkの構造体</returns>
        public ReqGetBrowserApplicationCertificate ToReqSdkIF(AppReqExtGetBrowserApplicationCertificate input)
        {
            //返却用変数
            var returnValue = new ReqGetBrowserApplicationCertificate();

            // The fresh ReqGetBrowserApplicationCertificate goes to CopyTo as the target, and
            // whatever it holds afterwards is what the caller receives.
            new CopyValue().CopyTo(false, ReqParameterTable, input, returnValue);

            return returnValue;
        }
        #endregion
    }
}
