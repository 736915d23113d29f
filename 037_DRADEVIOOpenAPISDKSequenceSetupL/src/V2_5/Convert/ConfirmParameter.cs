/*
 * Turns an AppReqExtConfirm into a new ReqConfirm through CopyValue.CopyTo. With false, CopyTo
 * reads the left column from the input and writes the right column to the output. Session,
 * ApplicationRegistration and Item therefore arrive in the result as newly built counterpart
 * objects.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    internal class ConfirmParameter
    {
        private string[,] ReqParameterTable = { 
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirm.Item" }
                                               };

        public ConfirmParameter()
        {
        }

        public ReqConfirm ToReqSdkIF(AppReqExtConfirm input)
        {
            ReqConfirm reqSdkIF = new ReqConfirm();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, ReqParameterTable, input, reqSdkIF);

            return reqSdkIF;
        }
    }
}
