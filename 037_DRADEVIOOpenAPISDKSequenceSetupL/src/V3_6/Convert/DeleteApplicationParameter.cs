/*
 * Turns an AppReqExtDeleteApplication message from MessageSetup3_6Library into a new
 * ReqDeleteApplication request. ToReqSdkIF passes a one-row name table, built in the constructor,
 * to CopyValue.CopyTo along with the input and the new output.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// DeleteApplicationParameter
    /// </summary>
    internal class DeleteApplicationParameter
    {
        /// <summary>
        /// The single row pairs ApplicationRegistration on the input type with
        /// ApplicationRegistration on the output type. To carry another member across, a row for it
        /// must be added here.
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// DeleteApplicationParameter
        /// </summary>
        public DeleteApplicationParameter()
        {
            ReqParameterTable = new string[,] { 
            {"AppReqExtDeleteApplication.ApplicationRegistration",
             "ReqDeleteApplication.ApplicationRegistration"},
            };
        }
        /// <summary>
        /// ToReqSdkIF
        /// </summary>
        /// <param name="input">AppReqExtDeleteApplication</param>
        /// <returns>ReqDeleteApplication</returns>
        public SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication ToReqSdkIF(
            MessageSetup3_6Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication input)
        {
            SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication output = new SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication();

            CopyValue copy = new CopyValue();
            // CopyTo with this table is the method's only fill step, so the output gets nothing
            // beyond what the table names.
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;

        }
    }
}
