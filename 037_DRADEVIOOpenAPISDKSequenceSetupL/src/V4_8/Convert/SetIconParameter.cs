/*
 * Converts a version 4.8 AppReqExtSetIcon into a ReqSetIcon by passing a fixed seven-row name
 * table, the input and a new ReqSetIcon to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class SetIconParameter
    {
        /// <summary>
        /// Rows cover ApplicationRegistration, IconType, the application logo, common and group
        /// icons, FileName and theSignedForm. Each maps to the same member name under the Req
        /// prefix.
        /// </summary>
        string[,] ReqParameterTable;

        public SetIconParameter()
        {
            this.ReqParameterTable = new string[,]{
                {"AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration"}, 
                {"AppReqExtSetIcon.IconType", "ReqSetIcon.IconType"}, 
                {"AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon"}, 
                {"AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon"}, 
                {"AppReqExtSetIcon.FileName", "ReqSetIcon.FileName"}, 
                {"AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm"}, 
                {"AppReqExtSetIcon.GroupIcon", "ReqSetIcon.GroupIcon"} }; 
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon input)
        {
            // A new result is made on each call and returned after CopyTo.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon result = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon();
            new CopyValue().CopyTo(false, ReqParameterTable, input, result);
            return result;
        }
    }
}
