/*
 * Maps a version 3.6 set-account-map-configuration application request onto a new SDK request. The
 * constructor builds a six-row table whose left column names an input member and whose right
 * column names the matching output member. ToReqSdkIF passes this table, with both objects, to
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    class SetAccountMapConfigurationParameter
    {
        private string[,] ReqParameterTable;


        public SetAccountMapConfigurationParameter()
        {
            // The rows hold member paths as plain strings, so the compiler does not catch a
            // renamed property on either type, and this table has to be edited to match.
            string[,] ReqParameterTable = { 
            { "AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccountMapConfiguration.ApplicationRegistration" },
            { "AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccountMapConfiguration.CurrencyUnit" },
            { "AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccountMapConfiguration.UnitSize" },
            { "AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccountMapConfiguration.DocumentSizeList" },
            { "AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccountMapConfiguration.ScanAccountForm" },
            { "AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccountMapConfiguration.Configuration" }                     
            };
            this.ReqParameterTable = ReqParameterTable;
        }


        public ReqSetAccountMapConfiguration ToReqSdkIF(MessageSetup3_6Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration input)
        {
            ReqSetAccountMapConfiguration output = new ReqSetAccountMapConfiguration();
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }

    }
}
