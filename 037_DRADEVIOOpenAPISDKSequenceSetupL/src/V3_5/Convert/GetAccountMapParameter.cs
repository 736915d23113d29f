/*
 * Maps a V3_5 AppReqExtGetAccountMap request onto ReqGetAccountMap, using the same two rows as the
 * V2_1 and V4_7 converters: ApplicationRegistration and SpecialUserType. ToReqSdkIF creates the
 * result, passes the table and the input to CopyValue.CopyTo, then returns it.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    class GetAccountMapParameter
    {
        private string[,] ReqParameterTable = null;

        public GetAccountMapParameter()
        {
            ReqParameterTable = new string[,]{

            {"AppReqExtGetAccountMap.ApplicationRegistration","ReqGetAccountMap.ApplicationRegistration"},
            {"AppReqExtGetAccountMap.SpecialUserType","ReqGetAccountMap.SpecialUserType"},

            };
        }

        
        public ReqGetAccountMap ToReqSdkIF(AppReqExtGetAccountMap input)
        {
            ReqGetAccountMap result = new ReqGetAccountMap();

            // A null input reaches CopyTo as it is; this method does no check of its own.
            new CopyValue().CopyTo(false, ReqParameterTable, input, result);
            
            return result;
        }
    }
}
