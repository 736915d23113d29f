/*
 * Builds a version 3.6 get-account-map-configuration SDK request from the application's extended
 * request. It hands CopyValue.CopyTo both objects along with a table whose rows pair an input
 * member path with an output member path.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    class GetAccountMapConfigurationParameter
    {
        private string[,] ReqParameterTable;

        public GetAccountMapConfigurationParameter()
        {
            string[,] ReqParameterTable = { 
            { "AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccountMapConfiguration.ApplicationRegistration" }
            };
            // The constructor fills a local that hides the field, so only this assignment stores
            // the table; without it, CopyTo would receive null.
            this.ReqParameterTable = ReqParameterTable;
        }


        public ReqGetAccountMapConfiguration ToReqSdkIF(MessageSetup3_6Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration input)
        {
            ReqGetAccountMapConfiguration output = new ReqGetAccountMapConfiguration();
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }

    }
}
