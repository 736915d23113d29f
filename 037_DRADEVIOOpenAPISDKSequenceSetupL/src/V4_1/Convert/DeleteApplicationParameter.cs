/*
 * Maps a V4_1 AppReqExtDeleteApplication request onto ReqDeleteApplication. The constructor builds
 * a single ApplicationRegistration row, and ToReqSdkIF passes that table, the input and a fresh
 * result to CopyValue.CopyTo, then returns the result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class DeleteApplicationParameter
    {
        private string[,] ReqParameterTable = null;

        public DeleteApplicationParameter()
        {
            ReqParameterTable = new string[,]{

            {"AppReqExtDeleteApplication.ApplicationRegistration","ReqDeleteApplication.ApplicationRegistration"},
            };
        }

        
        public  ReqDeleteApplication ToReqSdkIF(AppReqExtDeleteApplication input)
        {
            ReqDeleteApplication result = new ReqDeleteApplication();

            // Every converter in this set passes the same leading false.
            new CopyValue().CopyTo(false, ReqParameterTable, input, result);
                  
            return result;
        }
    }
}
