/*
 * Turns an AppReqExtSetAccountMapConfiguration request into a ReqSetAccountMapConfiguration. The
 * constructor builds a two-column table of member paths. ToReqSdkIF then passes that table, the
 * input and a newly created output to CopyValue.CopyTo and returns the output. The table is the
 * only state the converter keeps, and it is never changed after construction.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly.
    /// </summary>
    class SetAccountMapConfigurationParameter
    {
        //2.  C[s
        /// <summary>
        /// C[s
        /// </summary>
        string[,] ReqParameterTable;


        //3.  RXgN^[
        /// <summary>
        /// RXgN^[
        /// </summary>
        public SetAccountMapConfigurationParameter()
        {
            //2.  C[s
            string[,] ReqTable = {
                                    {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration",     "ReqSetAccountMapConfiguration.ApplicationRegistration"},
                                    {"AppReqExtSetAccountMapConfiguration.CurrencyUnit",                "ReqSetAccountMapConfiguration.CurrencyUnit"},
                                    {"AppReqExtSetAccountMapConfiguration.UnitSize",                    "ReqSetAccountMapConfiguration.UnitSize"},
                                    {"AppReqExtSetAccountMapConfiguration.DocumentSizeList",            "ReqSetAccountMapConfiguration.DocumentSizeList"},
                                    {"AppReqExtSetAccountMapConfiguration.ScanAccountForm",             "ReqSetAccountMapConfiguration.ScanAccountForm"},
                                    {"AppReqExtSetAccountMapConfiguration.Configuration",               "ReqSetAccountMapConfiguration.Configuration"},
                                     };
            // The table has six rows, so ReqParameterTable.GetLength(0) is 6 and GetLength(1) is
            // 2. Each row pairs an AppReqExtSetAccountMapConfiguration path with the
            // ReqSetAccountMapConfiguration path that has the same member name.
            ReqParameterTable = ReqTable;
        }


        /// <summary>
        /// SDK
        /// </summary>
        /// <param name="input">AppReqExtSetAccountMapConfiguration</param>
        /// <returns>ReqSetAccountMapConfiguration</returns>
        public ReqSetAccountMapConfiguration ToReqSdkIF(AppReqExtSetAccountMapConfiguration input)
        {
            ReqSetAccountMapConfiguration output = new ReqSetAccountMapConfiguration();
            CopyValue copy = new CopyValue();
            // Only the six listed member paths are named to CopyTo. A member of the input that is
            // not in the table is not referred to anywhere in this converter.
            copy.CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
