/*
 * Converts an AppReqExtConfirm request from MessageSetup4_8Library into a new ReqConfirm.
 * ToReqSdkIF creates the output, passes the name table, input and output to CopyValue.CopyTo, and
 * returns the output.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS;
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library;
using LogDefault = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Log.LogDefault;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    internal class ConfirmParameter
    {
        /// <summary>
        /// Three rows, with Session listed before ApplicationRegistration and Item. Each row keeps
        /// the member name and swaps only the type prefix.
        /// </summary>
        string[,] ReqParameterTable = new string[,]{
			{"AppReqExtConfirm.Session", "ReqConfirm.Session"},
			{"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
			{"AppReqExtConfirm.Item", "ReqConfirm.Item"}
		};
        public ConfirmParameter ()
        {
        }

        public ReqConfirm ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtConfirmNS.AppReqExtConfirm input)
        {
            ReqConfirm output = new ReqConfirm();

            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
