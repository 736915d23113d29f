/*
 * Converts an AppReqExtSetBrowserCertificate request into a new ReqSetBrowserCertificate. A
 * four-row table pairs each input field path with its output field path: certificate type,
 * password, file name and theSignedForm. CopyValue.CopyTo then applies that table to the input and
 * the fresh output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common.Define.Error;
using DRADEVIO.OpenAPISDK.Common.Define.ParameterNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Exec;
using MfpWeb;
using System.Xml.Schema;


using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Exec.HTTP;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class SetBrowserCertificateParameter
    {
        private string[,] ReqParameterTable;

        public SetBrowserCertificateParameter()
        {
            // To carry another field, add a row and raise the first dimension to match, because C#
            // rejects an initializer whose row count differs from the declared size.
            ReqParameterTable = new string[4, 2]
            {
                {"AppReqExtSetBrowserCertificate.CertificateType" , "ReqSetBrowserCertificate.CertificateType"},
                {"AppReqExtSetBrowserCertificate.Password" , "ReqSetBrowserCertificate.Password"},
                {"AppReqExtSetBrowserCertificate.FileName" , "ReqSetBrowserCertificate.FileName"},
                {"AppReqExtSetBrowserCertificate.theSignedForm" , "ReqSetBrowserCertificate.theSignedForm"}
            };
        }

        public Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate input)
        {
            Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate output =
                new Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate();

            CopyValue copyVal = new CopyValue();
            // The false flag and the table are passed just as the delete converter passes them.
            copyVal.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }

    }
}
