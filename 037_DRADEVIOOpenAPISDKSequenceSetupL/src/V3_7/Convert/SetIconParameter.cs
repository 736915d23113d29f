/*
 * Converts a V3_7 AppReqExtSetIcon into ReqSetIcon by passing a six-row table of paired member
 * names, the input and a new output to CopyValue.CopyTo, then returns the output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonCheckLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Log;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using AppReqExtSetIconNS = DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetIconNS;
using ReqSetIconNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class SetIconParameter
    {
        /// <summary>
        /// A per-instance table. The left column names input members and the right column names the
        /// output members of the same name, from ApplicationRegistration to theSignedForm.
        /// </summary>
        string[,] ReqParameterTable = new string[,]
        {
            { "AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration" },
            { "AppReqExtSetIcon.IconType", "ReqSetIcon.IconType" },
            { "AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon" },
            { "AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon" },
            { "AppReqExtSetIcon.FileName", "ReqSetIcon.FileName" },
            { "AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm" },
        };

        /// <summary>
        /// Callers need an instance because the method is not static, and each call builds a new
        /// output object.
        /// </summary>
        public ReqSetIconNS.ReqSetIcon ToReqSdkIF(AppReqExtSetIconNS.AppReqExtSetIcon input)
        {
            ReqSetIconNS.ReqSetIcon output = new ReqSetIconNS.ReqSetIcon();
            CopyValue copy = new CopyValue();

            // Copy
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
