/*
 * Converts a version 1.1 AppReqExtConfirm request into a ReqConfirm through a path-mapping table.
 * The table is built in the constructor, and ToReqSdkIF creates an empty ReqConfirm, passes the
 * table, input and result to CopyValue.CopyTo, and returns the result.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// Confirmクラス(自動作成)
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// Each row pairs a source path on AppReqExtConfirm with a destination path on ReqConfirm.
        /// </summary>
        private string[,] ReqParameterTable;

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmParameter()
            : base()
        {
            // Three members are listed: Session, ApplicationRegistration and Item, each mapped to
            // the member of the same name.
            this.ReqParameterTable = new string[,]
            {
            { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
            { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
            { "AppReqExtConfirm.Item", "ReqConfirm.Item" },
            };
        }

        #endregion

        #region メソッド

        /// <summary>
        /// サーバネットワークSDKAPI用に変換する。
        /// </summary>
        /// <param name="input">変換対象</param>
        /// <returns>変換後インスタンス</returns>
        public SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm ToReqSdkIF(MessageSetup1_1Library.Define.AppReqExtConfirmNS.AppReqExtConfirm input)
        {
            var retVal = new SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm();
            // A new CopyValue is created for each call, so nothing carries over from one
            // conversion to the next.
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, retVal);
            return retVal;
        }


        #endregion

    }
}
