/*
 * Converts a version 1.1 AppReqExtGetIcon request into a ReqGetIcon through a path-mapping table.
 * The constructor builds the table, and ToReqSdkIF hands the table, input and a new ReqGetIcon to
 * CopyValue.CopyTo, then returns that object.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// GetIconクラス(自動作成)
    /// </summary>
    internal class GetIconParameter
    {
        /// <summary>
        /// Each row pairs a source path on AppReqExtGetIcon with a destination path on ReqGetIcon.
        /// </summary>
        private string[,] ReqParameterTable;

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetIconParameter()
            : base()
        {
            // ApplicationRegistration, IconType and Icon are listed, each mapped to the member of
            // the same name.
            this.ReqParameterTable = new string[,]
            {
            { "AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration" },
            { "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" },
            { "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon" },
            };
        }

        #endregion

        #region メソッド

        /// <summary>
        /// サーバネットワークSDKAPI用に変換する。
        /// </summary>
        /// <param name="input">変換対象</param>
        /// <returns>変換後インスタンス</returns>
        public SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon ToReqSdkIF(MessageSetup1_1Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon input)
        {
            var retVal = new SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon();
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, retVal);
            // The returned object is the one passed to CopyTo, not a copy of it.
            return retVal;
        }


        #endregion

    }
}
