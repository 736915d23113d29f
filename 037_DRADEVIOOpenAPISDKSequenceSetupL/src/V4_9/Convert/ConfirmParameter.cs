/*
 * Maps a version 4.9 AppReqExtConfirm onto a new ReqConfirm through CopyValue.CopyTo. It uses a
 * three-row table that pairs Session, ApplicationRegistration and Item under each type's prefix.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    class ConfirmParameter
    {
        string[,] ReqParameterTable;

        public ConfirmParameter()
        {
            this.ReqParameterTable = new string[,]{ 
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"}, 
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"}, 
                {"AppReqExtConfirm.Item", "ReqConfirm.Item"} }; 
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtConfirmNS.AppReqExtConfirm input)
        {
            // Creates the result before the copy and returns it afterwards, whatever CopyTo left
            // in it.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm result = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm();
            new CopyValue().CopyTo(false, ReqParameterTable, input, result);
            return result;
        }
    }
}
