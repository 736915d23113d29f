/*
 * Converts the version 2.0 confirm request into the SDK confirm request. It passes a three-row
 * path table covering Session, ApplicationRegistration and Item to CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    using System.Collections.Generic;

    /// <summary>
    /// 引数変換IFパラメータクラス
    /// </summary>
    internal class ConfirmParameter
    {
        private string[,] ReqParameterTable;

        /// <summary>
        /// 引数変換IFパラメータクラス(コンストラクタ) 
        /// </summary>
        public ConfirmParameter()
            : base()
        {
            // Each row maps one member of the application request to the member of the same name
            // on the SDK request.
            this.ReqParameterTable = new string[,]
            {
                {"AppReqExtConfirm.Session","ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item","ReqConfirm.Item"}
            };
        }

        /// <summary>
        /// アプリ入力型から能力SDK入力型を生成
        /// </summary>
        /// <param name="input">アプリ入力型</param>
        /// <returns>能力SDK入力型</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.AppReqExtConfirmNS.AppReqExtConfirm input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm();
            CopyValue cv = new CopyValue();
            // The first argument is false, and the new output is returned as CopyTo leaves it,
            // with no further filling.
            cv.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
