/*
 * Converts a 4.2 AppReqExtSetIcon request into a new ReqSetIcon, using the same seven-row mapping
 * as the 4.11 SetIconParameter. Only the source message library differs.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.AppReqExtSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class SetIconParameter
    {
        /// <summary>
        /// Each row names a request member and the same-named ReqSetIcon member. Keep this table in
        /// step with the 4.11 table if both versions are to fill ReqSetIcon identically.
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
