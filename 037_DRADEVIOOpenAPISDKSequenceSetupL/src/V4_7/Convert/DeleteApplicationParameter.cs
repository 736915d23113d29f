/*
 * Builds a ReqDeleteApplication from an AppReqExtDeleteApplication by passing a name table, the
 * input and a new output to CopyValue.CopyTo. The constructor fills the table once, and each
 * ToReqSdkIF call reuses it.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtDeleteApplicationNS;       
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS;

using Reqch47 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ChangeRequestHeader;
using Reqch = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ChangeRequestHeader;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    class DeleteApplicationParameter
    {
        string[,] ReqParameterTable;

        public DeleteApplicationParameter()
        {
 
            // One row: column 0 names the input member and column 1 names the output member it
            // maps to, here ApplicationRegistration on both.
            ReqParameterTable = new string[1, 2]
            {
                { "AppReqExtDeleteApplication.ApplicationRegistration"    ,"ReqDeleteApplication.ApplicationRegistration"},
            };
        }

        public ReqDeleteApplication ToReqSdkIF(AppReqExtDeleteApplication input)
        {
            ReqDeleteApplication output = new ReqDeleteApplication();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
