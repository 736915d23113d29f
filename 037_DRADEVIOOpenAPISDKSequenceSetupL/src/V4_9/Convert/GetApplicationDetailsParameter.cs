/*
 * Builds a ReqGetApplicationDetails from an AppReqExtGetApplicationDetails by handing both to
 * CopyValue.CopyTo with a one-row name table that maps ApplicationRegistration.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    class GetApplicationDetailsParameter
    {
        // Parameter table
        private String[,] ReqParameterTable;

        public GetApplicationDetailsParameter() 
        {
            // The left string names the member on the input type and the right one the member on
            // the output type, and both keep their type name as the prefix before the dot.
            ReqParameterTable = new String[1, 2]
            {
                { "AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration" }
            };

        }

        public ReqGetApplicationDetails ToReqSdkIF(AppReqExtGetApplicationDetails input)
        {
            ReqGetApplicationDetails output = new ReqGetApplicationDetails();

            // A new CopyValue is created on each call, and none is kept in a field.
            CopyValue copyUtil = new CopyValue();
            bool bIsAttribute = false;

            copyUtil.CopyTo(bIsAttribute, ReqParameterTable, input, output);

            return output;
        }
    }
}
