/*
 * Converts a version 4.10 delete-application request into a new SDK request, copying only the
 * application registration through a one-row path table given to CopyValue.CopyTo.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class DeleteApplicationParameter
    {
        private string[,] ReqParameterTable;

        public DeleteApplicationParameter()
        {
            string[,] ReqParameterTable = { 
            { "AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration" }
            };
            this.ReqParameterTable = ReqParameterTable;
        }


        public ReqDeleteApplication ToReqSdkIF(MessageSetup4_10Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication input)
        {
            ReqDeleteApplication output = new ReqDeleteApplication();

            // This passes the same false flag as the version 3.6 converters above, so the new
            // output holds whatever CopyTo writes into it.
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }

    }
}
