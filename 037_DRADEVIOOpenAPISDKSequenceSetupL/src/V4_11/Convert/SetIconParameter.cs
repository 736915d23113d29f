/*
 * Converts a 4.11 AppReqExtSetIcon request into a new ReqSetIcon by passing a seven-row name
 * table, the request and an empty output to CopyValue.CopyTo. The table matches the one in the 4.2
 * SetIconParameter; only the source namespace differs.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class SetIconParameter
    {
        /// <summary>
        /// The rows cover registration, icon type, the logo, common and group icons, file name and
        /// theSignedForm. Each is paired with the same-named ReqSetIcon member.
        /// </summary>
        private string[,] ReqParameterTable =
        {
            {"AppReqExtSetIcon.ApplicationRegistration","ReqSetIcon.ApplicationRegistration"},
            {"AppReqExtSetIcon.IconType","ReqSetIcon.IconType"},
            {"AppReqExtSetIcon.ApplicationLogoIcon","ReqSetIcon.ApplicationLogoIcon"},
            {"AppReqExtSetIcon.CommonIcon","ReqSetIcon.CommonIcon"},
            {"AppReqExtSetIcon.FileName","ReqSetIcon.FileName"},
            {"AppReqExtSetIcon.theSignedForm","ReqSetIcon.theSignedForm"},
            {"AppReqExtSetIcon.GroupIcon","ReqSetIcon.GroupIcon"}
        };

        public SetIconParameter()
        {

        }


        public ReqSetIcon ToReqSdkIF(AppReqExtSetIcon input)
        {
            ReqSetIcon output = new ReqSetIcon();

            CopyValue copy = new CopyValue();

            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
