/*
 * Converts an AppReqExtGetIcon request from MessageSetup4_8Library into a new ReqGetIcon. Callers
 * create an instance and call ToReqSdkIF, which gives CopyValue.CopyTo the table below plus both
 * objects and then returns the new output.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS;
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library;
using LogDefault = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Log.LogDefault;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    internal class GetIconParameter
    {
        /// <summary>
        /// Four rows (ApplicationRegistration, IconType, Icon and ApplicationGroupingSetting), each
        /// mapped to the identically named member under ReqGetIcon. The table lives in an instance
        /// field, so each converter object holds its own copy.
        /// </summary>
        string[,] ReqParameterTable = new string[,]{
			{"AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration"},
			{"AppReqExtGetIcon.IconType", "ReqGetIcon.IconType"},
			{"AppReqExtGetIcon.Icon", "ReqGetIcon.Icon"},
			{"AppReqExtGetIcon.ApplicationGroupingSetting", "ReqGetIcon.ApplicationGroupingSetting"}
		};
        public GetIconParameter ()
        {
        }

        public ReqGetIcon ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon input)
        {
            ReqGetIcon output = new ReqGetIcon();

            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
