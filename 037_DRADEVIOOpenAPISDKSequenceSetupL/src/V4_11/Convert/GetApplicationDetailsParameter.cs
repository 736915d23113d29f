/*
 * Maps a V4_11 AppReqExtGetApplicationDetails request onto ReqGetApplicationDetails. The
 * constructor sets a one-row ApplicationRegistration table, and ToReqSdkIF hands it with the input
 * and a new result to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class GetApplicationDetailsParameter
    {
        /// <summary>
        /// The constructor sets this once and it is only read afterwards, so one instance can be
        /// reused for many conversions.
        /// </summary>
        private string[,] ReqParameterTable = null;

        public GetApplicationDetailsParameter()
        {
            ReqParameterTable = new string[,]{

            {"AppReqExtGetApplicationDetails.ApplicationRegistration","ReqGetApplicationDetails.ApplicationRegistration"},

            };
        }
        
       public ReqGetApplicationDetails ToReqSdkIF(AppReqExtGetApplicationDetails input)
        {
            ReqGetApplicationDetails result = new ReqGetApplicationDetails();

            new CopyValue().CopyTo(false,ReqParameterTable, input, result);
            
            return result;
        }
    }
}
