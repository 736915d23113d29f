/*
 * Maps a V4_12 AppReqExtGetBrowserCertificateList request onto ReqGetBrowserCertificateList. The
 * constructor builds a one-row table for CertificateType, and ToReqSdkIF hands it, the input and a
 * new result to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    class GetBrowserCertificateListParameter
    {
        private string[,] ReqParameterTable = null;

        public GetBrowserCertificateListParameter()
        {
            ReqParameterTable = new string[,]{

            {"AppReqExtGetBrowserCertificateList.CertificateType","ReqGetBrowserCertificateList.CertificateType"},

            };
        }
        
       public ReqGetBrowserCertificateList ToReqSdkIF(AppReqExtGetBrowserCertificateList input)
        {
            ReqGetBrowserCertificateList result = new ReqGetBrowserCertificateList();

            // A new CopyValue is created for each call, and the result is returned as CopyTo
            // leaves it.
            new CopyValue().CopyTo(false,ReqParameterTable, input, result);
            
            return result;
        }
    }
}
