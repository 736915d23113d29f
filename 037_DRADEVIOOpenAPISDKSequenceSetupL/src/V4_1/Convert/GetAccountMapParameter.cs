/*
 * Converts an AppReqExtGetAccountMap request from MessageSetup4_1Library into a new
 * ReqGetAccountMap by passing a name table and both objects to CopyValue.CopyTo. Callers construct
 * the class and call ToReqSdkIF, and each call returns a freshly created output.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS;
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library;
using LogDefault = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Log.LogDefault;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    internal class GetAccountMapParameter
    {
        /// <summary>
        /// Two rows, each naming a member rooted at the input type in the left column and the same
        /// member rooted at the output type in the right column.
        /// </summary>
        string[,] ReqParameterTable = new string[,]{
			{"AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},
			{"AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"}
		};
        public GetAccountMapParameter ()
        {
        }

        public ReqGetAccountMap ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap input)
        {
            ReqGetAccountMap output = new ReqGetAccountMap();

            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
