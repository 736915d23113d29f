/*
 * Maps a V2_1 AppReqExtGetAccountMap request onto the SDK-side ReqGetAccountMap. The constructor
 * builds a two-row path table for ApplicationRegistration and SpecialUserType, and ToReqSdkIF
 * passes it with the input and a new result to CopyValue.CopyTo before returning that result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtGetAccountMapNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    class GetAccountMapParameter
    {
        private string[,] ReqParameterTable = null;

        public GetAccountMapParameter()
        {
            // The left root matches the input type name and the right root the result type name.
            // Both rows use the same member name on each side.
            ReqParameterTable = new string[,]{

            {"AppReqExtGetAccountMap.ApplicationRegistration","ReqGetAccountMap.ApplicationRegistration"},
            {"AppReqExtGetAccountMap.SpecialUserType","ReqGetAccountMap.SpecialUserType"},

            };
        }

        
        public  ReqGetAccountMap ToReqSdkIF(AppReqExtGetAccountMap input)
        {
            ReqGetAccountMap result = new ReqGetAccountMap();

            new CopyValue().CopyTo(false, ReqParameterTable, input, result);
            
            return result;
        }
    }
}
