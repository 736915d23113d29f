/*
 * Converts an AppReqExtGetAccountMapConfiguration message from MessageSetup4_2Library into a new
 * ReqGetAccountMapConfiguration request. The constructor builds a one-row name table, and
 * ToReqSdkIF hands it with the input and a fresh output to CopyValue.CopyTo.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// GetAccountMapConfigurationParameter
    /// </summary>
    internal class GetAccountMapConfigurationParameter
    {
        private string[,] ReqParameterTable;
        /// <summary>
        /// GetAccountMapConfigurationParameter
        /// </summary>
        public GetAccountMapConfigurationParameter()
        {
            // The single row pairs ApplicationRegistration on the input type with
            // ApplicationRegistration on the output type. To carry another member across, a row
            // for it would be added here.
            ReqParameterTable = new string[,] { 
            {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration",
             "ReqGetAccountMapConfiguration.ApplicationRegistration"},
            };
        }

        /// <summary>
        /// ToReqSdkIF
        /// </summary>
        /// <param name="input">AppReqExtGetAccountMapConfiguration</param>
        /// <returns>ReqGetAccountMapConfiguration</returns>
        public SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration ToReqSdkIF(
    MessageSetup4_2Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration input)
        {
            SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration output = new SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration();
            CopyValue copy = new CopyValue();
            // This CopyTo call is the only fill step, run on a CopyValue made for this call.
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;

        }
    }
}
