/*
 * Converts a MessageSetup4_6Library AppReqExtDeleteIcon into a ReqDeleteIcon by passing
 * CopyValue.CopyTo a four-row name table, the input and a new output object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Design;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    class DeleteIconParameter
    {
        private string[,] ReqParameterTable;

        public DeleteIconParameter()
        {
            // The rows cover ApplicationRegistration, IconType, Icon and
            // ApplicationGroupingSetting. Only names listed here are passed to CopyTo, and the
            // size 4,2 must match the row count.
            ReqParameterTable = new string[4, 2]{
                                { "AppReqExtDeleteIcon.ApplicationRegistration", "ReqDeleteIcon.ApplicationRegistration" },
                                { "AppReqExtDeleteIcon.IconType", "ReqDeleteIcon.IconType" },
                                { "AppReqExtDeleteIcon.Icon", "ReqDeleteIcon.Icon" },
                                { "AppReqExtDeleteIcon.ApplicationGroupingSetting", "ReqDeleteIcon.ApplicationGroupingSetting" }};
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS.ReqDeleteIcon ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtDeleteIconNS.AppReqExtDeleteIcon input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS.ReqDeleteIcon output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS.ReqDeleteIcon();
            CopyValue copyValue = new CopyValue();
            // A new CopyValue is made on each call.
            copyValue.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
