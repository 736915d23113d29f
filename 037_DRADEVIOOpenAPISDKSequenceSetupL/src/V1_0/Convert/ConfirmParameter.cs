/*
 * Maps an AppReqExtConfirm onto a newly built ReqConfirm by passing a path table, the input and
 * the output to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS;

using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.Define.AppReqExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    class ConfirmParameter
    {
        private string[,] ReqParameterTable ;
        public ConfirmParameter()
        {
            // Column 0 holds the source path, prefixed with the input type name; column 1 holds
            // the target path, prefixed with the output type name.
            ReqParameterTable = new string[,]{
                                    { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                                    { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                                    { "AppReqExtConfirm.Item", "ReqConfirm.Item", }
                                };
        }

        public ReqConfirm ToReqSdkIF(AppReqExtConfirm input)
        {
            ReqConfirm output = new ReqConfirm();

            new CopyValue().CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
