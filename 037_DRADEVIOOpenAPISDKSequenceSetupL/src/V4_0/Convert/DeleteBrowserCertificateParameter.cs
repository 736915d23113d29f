using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// ReqDeleteBrowserCertificate Conversion class.
    /// 
    /// </summary>
    class DeleteBrowserCertificateParameter
    {
        //Input 50 / Output 132 / Input position  / Output position  / Element name (Input) / Element name (Output)
        string[,] ReqParameterTable;


        /// <summary>
        /// constructor 
        /// </summary>
        public DeleteBrowserCertificateParameter()
        {
            // One row of two strings, input-type name first and output-type name second. Both end
            // in the same member, CertificateID.
            this.ReqParameterTable = new string[,]{
                                                    {"AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID"}
                                                    };
        }

        /// <summary>
        /// Conversion to DRADEVIOOpenAPISDK interface layer of parameters
        /// </summary>
        ///<param name="input">Parameter created from a temporary file</param>
        ///<returns name="result">Converted parameters</returns>
        public ReqDeleteBrowserCertificate ToReqSdkIF(AppReqExtDeleteBrowserCertificate input)
        {
            // A new output object is built on every call, so separate calls never share a result.
            ReqDeleteBrowserCertificate output = new ReqDeleteBrowserCertificate();
            // The table built in the constructor is reused by every call on this instance, with
            // the same flag as the other converters.
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
