/*
 * Converts an AppReqExtSetAccountMapConfiguration message from MessageSetup4_2Library into a new
 * ReqSetAccountMapConfiguration request. The constructor builds a six-row name table, and
 * ToReqSdkIF passes it with the input and a fresh output to CopyValue.CopyTo. Each call has its
 * own CopyValue and output.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// SetAccountMapConfigurationParameter
    /// </summary>
    internal class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// The constructor writes this table once, and ToReqSdkIF only reads it.
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// SetAccountMapConfigurationParameter
        /// </summary>
        public SetAccountMapConfigurationParameter()
        {
            // The rows pair ApplicationRegistration, CurrencyUnit, UnitSize, DocumentSizeList,
            // ScanAccountForm and Configuration on the input type with the same-named members on
            // the output type. A member without a row here is never named to CopyTo.
            ReqParameterTable = new string[,] { 
            {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration",
             "ReqSetAccountMapConfiguration.ApplicationRegistration"},
            {"AppReqExtSetAccountMapConfiguration.CurrencyUnit",
             "ReqSetAccountMapConfiguration.CurrencyUnit"},
            {"AppReqExtSetAccountMapConfiguration.UnitSize",
             "ReqSetAccountMapConfiguration.UnitSize"},
            {"AppReqExtSetAccountMapConfiguration.DocumentSizeList",
             "ReqSetAccountMapConfiguration.DocumentSizeList"},
            {"AppReqExtSetAccountMapConfiguration.ScanAccountForm",
             "ReqSetAccountMapConfiguration.ScanAccountForm"},
            {"AppReqExtSetAccountMapConfiguration.Configuration",
             "ReqSetAccountMapConfiguration.Configuration"},
            };
        }

        /// <summary>
        /// ToReqSdkIF
        /// </summary>
        /// <param name="input">AppReqExtSetAccountMapConfiguration</param>
        /// <returns>ReqSetAccountMapConfiguration</returns>
        public SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration ToReqSdkIF(
            MessageSetup4_2Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration input)
        {
            SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration output = new SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration();
            CopyValue copy = new CopyValue();
            // CopyTo is the only step that fills the output.
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;

        }
    }
}
