/*
 * Converts a MessageSetup4_12Library AppReqExtDeleteApplication into a ReqDeleteApplication by
 * passing CopyValue.CopyTo a one-row name table, the input and a new output object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Design;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    class DeleteApplicationParameter
    {
        private string[,] ReqParameterTable;

        public DeleteApplicationParameter()
        {
            // The single row names only ApplicationRegistration, so it is the only pair passed to
            // CopyTo.
            ReqParameterTable = new string[1, 2]{
                                { "AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration" }};
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication();
            CopyValue copyValue = new CopyValue();
            // A fresh CopyValue is made on each call, so each conversion starts with a new copier
            // instance.
            copyValue.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
