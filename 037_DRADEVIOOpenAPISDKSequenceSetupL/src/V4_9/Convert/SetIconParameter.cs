/*
 * Converts a MessageSetup4_9Library AppReqExtSetIcon into a ReqSetIcon by passing CopyValue.CopyTo
 * a seven-row name table, the input and a new output object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Design;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    class SetIconParameter
    {
        private string[,] ReqParameterTable;
        public SetIconParameter()
        {
            // There are seven rows, from ApplicationRegistration through GroupIcon, each pairing
            // the same member name on both sides. Only the names listed here are passed to CopyTo,
            // and the size 7,2 must match the row count or the initializer will not compile.
            ReqParameterTable = new string[7, 2]{
                                { "AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration" },
                                { "AppReqExtSetIcon.IconType", "ReqSetIcon.IconType" },
                                { "AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon" },
                                { "AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon" },
                                { "AppReqExtSetIcon.FileName", "ReqSetIcon.FileName" },
                                { "AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm" },
                                { "AppReqExtSetIcon.GroupIcon", "ReqSetIcon.GroupIcon" }};
        }
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon();
            CopyValue copyValue = new CopyValue();
            // A new CopyValue is made on each call, so conversions do not share a copier instance.
            copyValue.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
