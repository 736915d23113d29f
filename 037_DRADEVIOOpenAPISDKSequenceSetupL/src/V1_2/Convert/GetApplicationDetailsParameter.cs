/*
 * Builds a ReqGetApplicationDetails from an AppReqExtGetApplicationDetails. It passes
 * CopyValue.CopyTo a one-row table that pairs ApplicationRegistration on the input with
 * ApplicationRegistration on the output.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Define.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationRegistrationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    class GetApplicationDetailsParameter
    {
        private string[,] ReqParameterTable;

        public GetApplicationDetailsParameter()
        {
            // Column 0 is the source path under the input type name, column 1 the target path
            // under the output type name.
            ReqParameterTable = new string[,]{
                                    { "AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration" }
                                };
        }

        public ReqGetApplicationDetails ToReqSdkIF(AppReqExtGetApplicationDetails input)
        {
            ReqGetApplicationDetails output = new ReqGetApplicationDetails();

            CopyValue cv = new CopyValue();

            cv.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
