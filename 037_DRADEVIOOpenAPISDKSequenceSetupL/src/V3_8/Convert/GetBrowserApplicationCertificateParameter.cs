using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// ReqGetBrowserApplicationCertificate Conversion class.
    /// 
    /// </summary>
    class GetBrowserApplicationCertificateParameter
    {
        //Input 50 / Output 132 / Input position  / Output position  / Element name (Input) / Element name (Output)
        string[,] ReqParameterTable;

        /// <summary>
        /// constructor 
        /// </summary>
        public GetBrowserApplicationCertificateParameter()
        {
            // One row of two strings, input-type name first and output-type name second. Both end
            // in the same member, ApplicationRegistration.
            this.ReqParameterTable = new string[,]{
                                                    {"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration"}
                                                    };
        }

        /// <summary>
        /// Conversion to DRADEVIOOpenAPISDK interface layer of parameters
        /// </summary>
        ///<param name="input">Parameter created from a temporary file</param>
        ///<returns name="result">Converted parameters</returns>
        public ReqGetBrowserApplicationCertificate ToReqSdkIF(AppReqExtGetBrowserApplicationCertificate input)
        {
            // A new output object is built on every call, so separate calls never share a result.
            // The constructor's table is reused each time.
            ReqGetBrowserApplicationCertificate output = new ReqGetBrowserApplicationCertificate();
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
