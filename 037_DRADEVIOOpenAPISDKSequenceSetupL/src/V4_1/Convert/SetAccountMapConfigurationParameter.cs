/*
 * Converts an AppReqExtSetAccountMapConfiguration request from MessageSetup4_1Library into a new
 * ReqSetAccountMapConfiguration. ToReqSdkIF creates an empty output, then hands CopyValue.CopyTo
 * the flag false, the fixed name table below, the input and that output, and returns the same
 * output object. Each call builds a separate output.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS;
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library;
using LogDefault = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Log.LogDefault;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    internal class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Six rows, from ApplicationRegistration through Configuration. Every right-hand name
        /// repeats the left-hand member name under the output type. A member left out of this table
        /// is not named to CopyTo.
        /// </summary>
        string[,] ReqParameterTable = new string[,]{
			{"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccountMapConfiguration.ApplicationRegistration"},
			{"AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccountMapConfiguration.CurrencyUnit"},
			{"AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccountMapConfiguration.UnitSize"},
			{"AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccountMapConfiguration.DocumentSizeList"},
			{"AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccountMapConfiguration.ScanAccountForm"},
			{"AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccountMapConfiguration.Configuration"}
		};
        public SetAccountMapConfigurationParameter ()
        {
        }

        public ReqSetAccountMapConfiguration ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration input)
        {
            ReqSetAccountMapConfiguration output = new ReqSetAccountMapConfiguration();

            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
