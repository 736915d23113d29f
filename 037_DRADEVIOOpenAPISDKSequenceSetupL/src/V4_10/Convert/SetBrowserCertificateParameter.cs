/*
 * Maps an AppReqExtSetBrowserCertificate input onto a new ReqSetBrowserCertificate. It gives
 * CopyValue.CopyTo a table of paired member paths along with the input and output. Each call to
 * ToReqSdkIF creates and returns its own output object.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetBrowserCertificateNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class SetBrowserCertificateParameter
    {
        private string[,] ReqParameterTable;

        public SetBrowserCertificateParameter()
        {
            // There are four rows, for CertificateType, Password, FileName and theSignedForm. Each
            // row names the same member on the input type in column 0 and on the output type in
            // column 1.
            ReqParameterTable = new string[,] { { "AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType" }
                                                ,{ "AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password" }
                                                ,{ "AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName" }
                                                ,{ "AppReqExtSetBrowserCertificate.theSignedForm","ReqSetBrowserCertificate.theSignedForm" }
                                              };
        }

        public ReqSetBrowserCertificate ToReqSdkIF(AppReqExtSetBrowserCertificate input)
        {
            // SDK-API Request Information Information
            ReqSetBrowserCertificate output = new ReqSetBrowserCertificate();
            //parameter set
            CopyValue copyvalue = new CopyValue();
            // CopyTo receives a false flag with the table; the object returned afterward is the
            // one created in this call, whatever CopyTo set on it.
            copyvalue.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }

    }
}
