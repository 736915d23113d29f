/*
 * Converts an AppReqExtGetApplicationDetails message from MessageSetup4_12Library into a new
 * ReqGetApplicationDetails request. ToReqSdkIF passes a one-row name table, built in the
 * constructor, to CopyValue.CopyTo with the input and the new output.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// GetApplicationDetailsParameter
    /// </summary>
    internal class GetApplicationDetailsParameter
    {
        private string[,] ReqParameterTable;
        /// <summary>
        /// GetApplicationDetailsParameter
        /// </summary>
        public GetApplicationDetailsParameter()
        {
            // The single row pairs ApplicationRegistration on the input type with
            // ApplicationRegistration on the output type. It is the only member this conversion
            // names.
            ReqParameterTable = new string[,] { 
            {"AppReqExtGetApplicationDetails.ApplicationRegistration",
             "ReqGetApplicationDetails.ApplicationRegistration"},
            };
        }

        /// <summary>
        /// ToReqSdkIF
        /// </summary>
        /// <param name="input">AppReqExtGetApplicationDetails</param>
        /// <returns>ReqGetApplicationDetails</returns>
        public SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails ToReqSdkIF(
    MessageSetup4_12Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails input)
        {
            SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails output = new SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails();
            CopyValue copy = new CopyValue();
            // CopyTo is the method's only fill step.
            copy.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
