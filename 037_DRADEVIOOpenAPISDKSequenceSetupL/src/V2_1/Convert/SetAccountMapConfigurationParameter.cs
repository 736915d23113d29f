/*
 * Converts a V2_1 AppReqExtSetAccountMapConfiguration into the sequence library's
 * ReqSetAccountMapConfiguration by handing a table of member-name pairs, the input and a new
 * output to CopyValue.CopyTo. The table pairs six members, each under the same name on both sides,
 * and only the names listed here are given to CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonCheckLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Log;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using AppReqExtSetAccountMapConfigurationNS = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtSetAccountMapConfigurationNS;
using ReqSetAccountMapConfigurationNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// An instance field, so each converter object builds its own table. The left column names
        /// input members and the right column names the matching output members.
        /// </summary>
        string[,] ReqParameterTable = new string[,]
        {
            { "AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccountMapConfiguration.ApplicationRegistration" },
            { "AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccountMapConfiguration.CurrencyUnit" },
            { "AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccountMapConfiguration.UnitSize" },
            { "AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccountMapConfiguration.DocumentSizeList" },
            { "AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccountMapConfiguration.ScanAccountForm" },
            { "AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccountMapConfiguration.Configuration" },
        };

        public ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration ToReqSdkIF(AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration input)
        {
            ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration output = new ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration();
            // A new CopyValue is made per call. The false flag passed to CopyTo is fixed here and
            // not chosen by the caller.
            CopyValue copy = new CopyValue();

            // Copy
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
