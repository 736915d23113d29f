/*
 * Converts an AppReqExtDeleteBrowserCertificate request into a new ReqDeleteBrowserCertificate. It
 * hands a one-row field-mapping table, the input and the empty output to CopyValue.CopyTo.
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
    class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// Each row pairs a path on the input type (column 0) with a path on the output type
        /// (column 1). It is built once, in the constructor.
        /// </summary>
        private string[,] ReqParameterTable;
        public DeleteBrowserCertificateParameter()
        {
            ReqParameterTable = new string[1, 2]
            {
                {"AppReqExtDeleteBrowserCertificate.CertificateID" , "ReqDeleteBrowserCertificate.CertificateID"},
            };
        }

        public Define.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate input)
        {
            Define.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate output =
                new Define.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate();
            CopyValue copyVal = new CopyValue();
            // The output is created inside this method, so each call returns a separate object
            // holding what CopyTo wrote.
            copyVal.CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }

    }
}
