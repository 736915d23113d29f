/*
 * Maps a version 4.9 AppReqExtGetBrowserCertificateList onto a new ReqGetBrowserCertificateList
 * through CopyValue.CopyTo, using a one-row table for CertificateType.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// The left column names the source member and the right column the target; only
        /// CertificateType is listed.
        /// </summary>
        string[,] ReqParameterTable;

        public GetBrowserCertificateListParameter()
        {
            this.ReqParameterTable = new string[,]{ 
                {"AppReqExtGetBrowserCertificateList.CertificateType", "ReqGetBrowserCertificateList.CertificateType"} }; 
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList input)
        {
            // The result is a new object on each call, returned after CopyTo, with the input
            // passed as is.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList result = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList();
            new CopyValue().CopyTo(false, ReqParameterTable, input, result);
            return result;
        }
    }
}
