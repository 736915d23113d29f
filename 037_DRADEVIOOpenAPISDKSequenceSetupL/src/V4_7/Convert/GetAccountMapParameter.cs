/*
 * Maps a V4_7 AppReqExtGetAccountMap request onto ReqGetAccountMap with the same
 * ApplicationRegistration and SpecialUserType rows as the V2_1 and V3_5 converters. The table is
 * held by the instance, and ToReqSdkIF hands it with the input and a new result to
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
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

            // Apart from its constructor, the result holds only what CopyTo writes, since nothing
            // else is set on it here.
            new CopyValue().CopyTo(false, ReqParameterTable, input, result);
            
            return result;
        }
    }
}
