/*
 * Produces a new ReqSetBrowserApplicationCertificate for an
 * AppReqExtSetBrowserApplicationCertificate request from MessageSetup4_9 by handing
 * CopyValue.CopyTo a fixed table of member-path pairs, the input and the new output; the table is
 * built once when the instance is constructed.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// ReqSdkIFパラメータテーブル
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// Four rows pair ApplicationRegistration, Password, FileName and theSignedForm under the
        /// same name on both sides; row 1, for example, holds
        /// "AppReqExtSetBrowserApplicationCertificate.Password" in column 0 and
        /// "ReqSetBrowserApplicationCertificate.Password" in column 1.
        /// </summary>
        public SetBrowserApplicationCertificateParameter()
        {
            //0:DRADEVIO.OpenAPISDK.MessageSetup4.9Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate
            //1:DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate
            string[,] ReqTmp = {{"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration","ReqSetBrowserApplicationCertificate.ApplicationRegistration"},{"AppReqExtSetBrowserApplicationCertificate.Password","ReqSetBrowserApplicationCertificate.Password"},{"AppReqExtSetBrowserApplicationCertificate.FileName","ReqSetBrowserApplicationCertificate.FileName"},{"AppReqExtSetBrowserApplicationCertificate.theSignedForm","ReqSetBrowserApplicationCertificate.theSignedForm"}};
            ReqParameterTable = ReqTmp;
        }


        public ReqSetBrowserApplicationCertificate ToReqSdkIF(AppReqExtSetBrowserApplicationCertificate input)
        {
            ReqSetBrowserApplicationCertificate output = new ReqSetBrowserApplicationCertificate();
            CopyValue CopyObj = new CopyValue();
            bool BaseType = false;
            // Members left out of the table are not named to CopyTo; each call gets a new output,
            // while the table is shared.
            CopyObj.CopyTo(BaseType, ReqParameterTable, input, output);

            return output;
        }
    }
}
