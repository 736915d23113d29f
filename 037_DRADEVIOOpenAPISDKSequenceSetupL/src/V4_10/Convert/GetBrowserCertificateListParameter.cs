/*
 * Builds the SDK ReqGetBrowserCertificateList from the application-side request. A single table
 * row links CertificateType on both types, and ToReqSdkIF applies it through CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    internal class GetBrowserCertificateListParameter
    {
        private string[,] ReqParameterTable;
        
        public GetBrowserCertificateListParameter()
        {
            // One row, so [1, 2]; each additional field needs its own row and a matching increase
            // in the first dimension.
            ReqParameterTable = new string[1, 2] 
                            { { "AppReqExtGetBrowserCertificateList.CertificateType"                      , "ReqGetBrowserCertificateList.CertificateType"          }
                            };
        }
        
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList ToReqSdkIF(MessageSetup4_10Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList convItem = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList();
            // Created fresh inside the method, so no CopyValue state survives between calls.
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ReqParameterTable, input, convItem);
            return convItem;	
        }
    }
}
