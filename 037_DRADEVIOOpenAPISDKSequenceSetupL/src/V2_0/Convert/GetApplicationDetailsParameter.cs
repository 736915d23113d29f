/*
 * Turns an AppReqExtGetApplicationDetails into a new ReqGetApplicationDetails by passing a path
 * table, the input and the new result to CopyValue.CopyTo with false. The table's single row pairs
 * the input's ApplicationRegistration path with the result's, and each path starts with its
 * owner's short type name.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    internal class GetApplicationDetailsParameter
    {
        private string[,] ReqParameterTable = { 
                { "AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration" }
                                               };

        public GetApplicationDetailsParameter()
        {
        }

        public ReqGetApplicationDetails ToReqSdkIF(AppReqExtGetApplicationDetails input)
        {
            ReqGetApplicationDetails reqSdkIF = new ReqGetApplicationDetails();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, ReqParameterTable, input, reqSdkIF);

            return reqSdkIF;
        }
    }
}
