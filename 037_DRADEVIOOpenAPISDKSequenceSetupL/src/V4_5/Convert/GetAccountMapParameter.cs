/*
 * Converts a MessageSetup4_5Library AppReqExtGetAccountMap into a ReqGetAccountMap by passing
 * CopyValue.CopyTo a two-row name table, the input and a new output object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Design;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class GetAccountMapParameter
    {
        private string[,] ReqParameterTable;

        public GetAccountMapParameter()
        {
            // The rows cover ApplicationRegistration and SpecialUserType; the size 2,2 must match
            // the row count or the initializer will not compile.
            ReqParameterTable = new string[2, 2]{
                                { "AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration" },
                                { "AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType" }};
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS.ReqGetAccountMap  ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap  input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS.ReqGetAccountMap  output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS.ReqGetAccountMap ();
            CopyValue copyValue = new CopyValue();
            // Each call builds its own CopyValue before copying.
            copyValue.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
