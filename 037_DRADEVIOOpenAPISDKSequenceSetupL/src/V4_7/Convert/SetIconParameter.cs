/*
 * Converts an AppReqExtSetIcon request from MessageSetup4_7Library into a new ReqSetIcon by
 * handing CopyValue.CopyTo a name table along with the input and output. The result is a fresh
 * object on every call.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS;
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library;
using LogDefault = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Log.LogDefault;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    internal class SetIconParameter
    {
        /// <summary>
        /// Seven rows naming ApplicationRegistration, IconType, ApplicationLogoIcon, CommonIcon,
        /// FileName, theSignedForm and then GroupIcon last. Each row keeps the same member name on
        /// both sides and changes only the type prefix.
        /// </summary>
        string[,] ReqParameterTable = new string[,]{
			{"AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration"},
			{"AppReqExtSetIcon.IconType", "ReqSetIcon.IconType"},
			{"AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon"},
			{"AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon"},
			{"AppReqExtSetIcon.FileName", "ReqSetIcon.FileName"},
			{"AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm"},
			{"AppReqExtSetIcon.GroupIcon", "ReqSetIcon.GroupIcon"}
		};
        public SetIconParameter ()
        {
        }

        public ReqSetIcon ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon input)
        {
            ReqSetIcon output = new ReqSetIcon();

            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
