/*
 * Turns an app-side SetAccountMapConfiguration request into the SDK-side request. The constructor
 * builds a table of member paths, one row per member to carry across. ToReqSdkIF then creates an
 * empty SDK request and passes that table, the input and the new request to CopyValue.CopyTo,
 * which does the copying.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// Class that coverts the SetAccountMapConfiguration API arguments
    /// </summary>
    internal class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Each row pairs a path in the app request (column 0) with the matching path in the SDK
        /// request (column 1); one table is built per instance and reused by every ToReqSdkIF call.
        /// </summary>
        private string[,] ReqParameterTable;

        //=====================================================================
        /// <summary>
        /// Constructor of SetAccountMapConfigurationParameter
        /// </summary>
        //=====================================================================
        public SetAccountMapConfigurationParameter()
        {
            // The declared bounds must match the initializer's six rows of two strings; a member
            // to be converted must be named here to reach CopyTo.
            ReqParameterTable = new string[6, 2]{
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccountMapConfiguration.ApplicationRegistration"},
                {"AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccountMapConfiguration.CurrencyUnit"},
                {"AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccountMapConfiguration.UnitSize"},
                {"AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccountMapConfiguration.DocumentSizeList"},
                {"AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccountMapConfiguration.ScanAccountForm"},
                {"AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccountMapConfiguration.Configuration"}
            };
        }

        //=====================================================================
        /// <summary>
        /// Convert the format of arguments from App to SDK IF
        /// </summary>
        /// <param name="input">Arguments from App</param>
        /// <returns>Arguments of SDK IF</returns>
        //=====================================================================
        public ReqSetAccountMapConfiguration ToReqSdkIF(AppReqExtSetAccountMapConfiguration input)
        {
            // A new request per call keeps results from separate calls independent of each other.
            ReqSetAccountMapConfiguration request = new ReqSetAccountMapConfiguration();
            CopyValue copyvalue = new CopyValue();
            // Omit the required check because all parameters are not required
            copyvalue.CopyTo(false, ReqParameterTable, input, request);
            return request;
        }
    }
}
