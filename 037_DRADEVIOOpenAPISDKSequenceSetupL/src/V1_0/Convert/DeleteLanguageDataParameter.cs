/*
 * Converts a version 1.0 AppReqExtDeleteLanguageData request into the ReqDeleteLanguageData form
 * through a path-mapping table. The constructor fills the table once per instance, and ToReqSdkIF
 * creates a fresh result and passes the table, input and result to CopyValue.CopyTo before
 * returning it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    /// <summary>
    /// DeleteLanguageDataクラス(自動作成)
    /// </summary>
    internal class DeleteLanguageDataParameter
    {
        /// <summary>
        /// Each row pairs a path on the incoming object with a path on the outgoing one.
        /// </summary>
        private string[,] ReqParameterTable;

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeleteLanguageDataParameter()
            : base()
        {
            // Only SpecifiedLanguage is listed, so this table names no other member.
            this.ReqParameterTable = new string[,]
            {
            { "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" },
            };
        }

        #endregion

        #region メソッド

        /// <summary>
        /// サーバネットワークSDKAPI用に変換する。
        /// </summary>
        /// <param name="input">変換対象</param>
        /// <returns>変換後インスタンス</returns>
        public SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData ToReqSdkIF(MessageSetup1_0Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData input)
        {
            var retVal = new SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData();
            // retVal is returned after CopyTo, so the caller receives whatever CopyTo wrote into
            // it.
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, retVal);
            return retVal;
        }

        #endregion

    }
}
