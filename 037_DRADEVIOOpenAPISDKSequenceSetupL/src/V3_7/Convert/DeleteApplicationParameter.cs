/*
 * Converts a MessageSetup3_7Library delete-application request into the SequenceSetupLibrary
 * ReqDeleteApplication by copying the single property named in its one-row table through
 * CopyValue.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// (JSON)via Webの送信/Via Webの受信データを(Web固有メッセージ)Via Web送信/Via Web受信に変換するクラス。
    /// </summary>
    class DeleteApplicationParameter
    {
        public DeleteApplicationParameter()
        {
            // The row's first segments are the simple type names of input and output, and CopyTo
            // requires them to match for the row to apply.
            ReqParameterTable = new string[,]
            {
                {"AppReqExtDeleteApplication.ApplicationRegistration","ReqDeleteApplication.ApplicationRegistration"},
            };
        }

        public SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication input)
        {
            SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication output = new SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication();

            Convert.CopyValue objCopy = new Convert.CopyValue();

            // With bTo false, column 0 is read from the message-side input and column 1 is written
            // to the new output. If ApplicationRegistration is null on the input, the output's
            // value is left as constructed.
            objCopy.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }

        // REQ用Table
        private string[,] ReqParameterTable;
    }
}
