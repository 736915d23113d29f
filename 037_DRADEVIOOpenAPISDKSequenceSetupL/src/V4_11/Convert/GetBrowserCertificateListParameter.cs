/*
 * Converts a browser certificate list request message from the 4.11 message library into the SDK
 * request object ReqGetBrowserCertificateList. The constructor fills a one-row name table, and
 * ToReqSdkIF hands that table, the input message and a new empty request to CopyValue.CopyTo, so
 * the table is always in place before any conversion runs.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using MessageSetup4_11Library = DRADEVIO.OpenAPISDK.MessageSetup4_11Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// ブラウザ証明書一覧取得要求入力データクラス
    /// </summary>
    internal class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// ブラウザ証明書一覧取得要求入力データの対応表
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// 認証エージェントで使用するメッセージクラスから、要求IF情報のデータクラスに登録用
        /// </summary>
        /// <param name="input">認証エージェントで使用するメッセージクラス</param>
        /// <returns>要求IF情報のデータクラス</returns>
        public ReqGetBrowserCertificateList ToReqSdkIF(MessageSetup4_11Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList input)
        {
            ReqGetBrowserCertificateList retDataToReq = new ReqGetBrowserCertificateList();
            // A new CopyValue is made on each call, so nothing set on it carries over from one
            // conversion to the next.
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, ReqParameterTable, input, retDataToReq);

            return retDataToReq;
        }

        #region コンストラクタ
        /// <summary>
        /// GetBrowserCertificateListParameterのコンストラクタ
        /// </summary>
        public GetBrowserCertificateListParameter()
        {
            // One row: the left name is rooted at the input message type and the right name at the
            // request type, with the same member part.
            ReqParameterTable =
                new string[,] 
                { 
                    { "AppReqExtGetBrowserCertificateList.CertificateType",  "ReqGetBrowserCertificateList.CertificateType" },
                 };
        }
        #endregion
    }
}
