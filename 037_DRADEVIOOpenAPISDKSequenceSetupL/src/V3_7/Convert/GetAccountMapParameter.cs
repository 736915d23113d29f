/*
 * Converts an AppReqExtGetAccountMap message into a new ReqGetAccountMap by handing
 * CopyValue.CopyTo a table of source and target field paths.
 */
using System;
using System.Collections.Generic;
using ReqTargetSDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS;
using MessageSDK = DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtGetAccountMapNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class GetAccountMapParameter
    {
        String[,] ReqParameterTable;
        public GetAccountMapParameter()
        {
            // Each row pairs a path on the message side with its target path on the request side,
            // and only ApplicationRegistration and SpecialUserType are listed.
            ReqParameterTable = new String[,] {
                {"AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},
                {"AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"}
            };
        }
        public ReqTargetSDK.ReqGetAccountMap ToReqSdkIF(MessageSDK.AppReqExtGetAccountMap input)
        {
            ReqTargetSDK.ReqGetAccountMap OutParameter = new ReqTargetSDK.ReqGetAccountMap();
            new CopyValue().CopyTo(false, ReqParameterTable, input, OutParameter);
            return OutParameter;
        }
    }
}
