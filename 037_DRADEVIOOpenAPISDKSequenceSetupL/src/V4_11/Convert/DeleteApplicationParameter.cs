/*
 * Converts a V4_11 AppReqExtDeleteApplication into the SDK ReqDeleteApplication by passing a
 * one-row table, the input and a new output to CopyValue.CopyTo. Each converter instance builds
 * its table once in the constructor.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class DeleteApplicationParameter
    {
        private string[,] ReqParameterTable;

        public DeleteApplicationParameter()
        {
            string[,] p_String_Table = {
            { "AppReqExtDeleteApplication.ApplicationRegistration"
                                                        , "ReqDeleteApplication.ApplicationRegistration" }
            };
            ReqParameterTable = p_String_Table;
        }

        public ReqDeleteApplication ToReqSdkIF(AppReqExtDeleteApplication input)
        {
            ReqDeleteApplication p_ReqSdkIF = new ReqDeleteApplication();
            CopyValue p_cv = new CopyValue();
            // A new CopyValue and a new output are created on each call, so every call returns its
            // own ReqDeleteApplication.
            p_cv.CopyTo(false, ReqParameterTable, input, p_ReqSdkIF);
            return p_ReqSdkIF;
        }
    }
}
