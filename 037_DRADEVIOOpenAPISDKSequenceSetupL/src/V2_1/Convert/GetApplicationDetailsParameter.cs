/*
 * Maps a V2_1 AppReqExtGetApplicationDetails request onto ReqGetApplicationDetails. It uses the
 * same one-row ApplicationRegistration table as the V1_0 and V4_11 converters; only the app-side
 * namespace it reads from differs.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtGetApplicationDetailsNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    class GetApplicationDetailsParameter
    {
        private string[,] ReqParameterTable = null;

        public GetApplicationDetailsParameter()
        {
            ReqParameterTable = new string[,]{

            {"AppReqExtGetApplicationDetails.ApplicationRegistration","ReqGetApplicationDetails.ApplicationRegistration"},

            };
        }
        
       public  ReqGetApplicationDetails ToReqSdkIF(AppReqExtGetApplicationDetails input)
        {
          ReqGetApplicationDetails result= new ReqGetApplicationDetails();

            // The table is built once per instance in the constructor and reused by every
            // ToReqSdkIF call on that instance.
            new CopyValue().CopyTo(false,ReqParameterTable, input, result);
            
            return result;
        }
    }
}
