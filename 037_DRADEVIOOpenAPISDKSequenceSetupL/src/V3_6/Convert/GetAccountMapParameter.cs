/*
 * Builds a ReqGetAccountMap SDK request from an AppReqExtGetAccountMap input. It passes a two-row
 * table of paired member paths, the input and a new output object to CopyValue.CopyTo.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtGetAccountMapNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    class GetAccountMapParameter
    {
        private string[,] ReqParameterTable;

        public GetAccountMapParameter()
        {
            // Only ApplicationRegistration and SpecialUserType have rows here; a member added to
            // either type gets no pairing unless a row is added.
            ReqParameterTable = new string[,] { { "AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration" }
                                                ,{ "AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType" }
                                              };
        }

        public ReqGetAccountMap ToReqSdkIF(AppReqExtGetAccountMap input)
        {
            // SDK-API Request Information Information
            ReqGetAccountMap output = new ReqGetAccountMap();
            //parameter set
            CopyValue copyvalue = new CopyValue();
            copyvalue.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }

    }
}
