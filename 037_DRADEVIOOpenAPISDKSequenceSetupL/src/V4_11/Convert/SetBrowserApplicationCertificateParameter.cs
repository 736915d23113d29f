/*
 * Converts a version 4.11 application-side browser application certificate request into the SDK
 * request of the same name. It builds a four-row table of field-path pairs once per instance and
 * passes it, with the input and a fresh output, to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// &lt;summary&gt;
    /// パラメータ変換ユーティリティ
    /// &lt;/summary&gt;
    internal class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// Set only by the constructor and read only by ToReqSdkIF, so every instance carries its
        /// own copy of the table.
        /// </summary>
        private string[,] ReqParameterTable;

        public SetBrowserApplicationCertificateParameter()
        {
            // Each row pairs an input-type path with the output-type path for the same member; the
            // declared size of 4 must match the rows listed or this does not compile.
            ReqParameterTable = new string[4, 2]
                {
                    {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
                    {"AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password"},
                    {"AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName"},
                    {"AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm"},
                };

        }

        /// &lt;summary&gt;
        /// Browser証明書登録・再登録IFのパラメータ置き換えユーティリティ
        /// &lt;/summary&gt;
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate input)
        {
            // A fresh output per call, so one instance can convert several inputs without results
            // sharing an object.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate();
            (new CopyValue()).CopyTo(false, ReqParameterTable, input, output);

            // Returns the object CopyTo worked on.
            return output;
        }
    }
}
