/*
 * Converts certificate-setting data between the SDK's ReqSetCertificate and ResSetCertificate
 * types and the MessageSetup4_6Library App request and response messages. ToReqMessage goes from
 * SDK to App, and ToResSdkIF goes from App to SDK. Each method creates a new output object and
 * passes a table of paired field names to CopyValue.CopyTo. It then assigns FileStream by hand. No
 * state is kept between calls.
 */
using System;
using System.IO;

using DRADEVIO.OpenAPISDK.CommonLibrary.Convert;

using AppReqExtSetCertificateNS = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetCertificateNS;
using AppResExtSetCertificateNS = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtSetCertificateNS;
using ReqSetCertificateNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCertificateNS;
using ResSetCertificateNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    internal class SetCertificateParameter
    {
        /// <summary>
        /// Private and empty, so the class cannot be instantiated and is used only through its
        /// static converters.
        /// </summary>
        private SetCertificateParameter()
        {
        }

        /// <summary>
        /// Builds a new App request message from an SDK request, using a name table followed by a
        /// direct FileStream assignment.
        /// </summary>
        public static AppReqExtSetCertificateNS.AppReqExtSetCertificate ToReqMessage(ReqSetCertificateNS.ReqSetCertificate input)
        {
            // Each of the 16 rows pairs an App-message field name with the SDK field of the same
            // name. The App side is listed first in both converters, so here the first column
            // names the output.
            string[,] s = {
                {"AppReqExtSetCertificate.CertificationSettingType", "ReqSetCertificate.CertificationSettingType"},
                {"AppReqExtSetCertificate.CertificateDetail", "ReqSetCertificate.CertificateDetail"},
                {"AppReqExtSetCertificate.StartDate", "ReqSetCertificate.StartDate"},
                {"AppReqExtSetCertificate.ValidityPeriod", "ReqSetCertificate.ValidityPeriod"},
                {"AppReqExtSetCertificate.EncryptionStrengthType", "ReqSetCertificate.EncryptionStrengthType"},
                {"AppReqExtSetCertificate.SecurityModeType", "ReqSetCertificate.SecurityModeType"},
                {"AppReqExtSetCertificate.FileName", "ReqSetCertificate.FileName"},
                {"AppReqExtSetCertificate.theSignedForm", "ReqSetCertificate.theSignedForm"},
                {"AppReqExtSetCertificate.CertificateID", "ReqSetCertificate.CertificateID"},
                {"AppReqExtSetCertificate.EncryptionKeyType", "ReqSetCertificate.EncryptionKeyType"},
                {"AppReqExtSetCertificate.CertificateType", "ReqSetCertificate.CertificateType"},
                {"AppReqExtSetCertificate.ExternalCertificateType", "ReqSetCertificate.ExternalCertificateType"},
                {"AppReqExtSetCertificate.Password", "ReqSetCertificate.Password"},
                {"AppReqExtSetCertificate.ProtocolSetting", "ReqSetCertificate.ProtocolSetting"},
                {"AppReqExtSetCertificate.SmimeSetting", "ReqSetCertificate.SmimeSetting"},
                {"AppReqExtSetCertificate.CertificateCreateID", "ReqSetCertificate.CertificateCreateID"}
            };

            AppReqExtSetCertificateNS.AppReqExtSetCertificate output = new AppReqExtSetCertificateNS.AppReqExtSetCertificate();

            // The first argument is true here and false in ToResSdkIF, matching whether the first
            // table column names the output or the input.
            new CopyValue().CopyTo(true, s, input, output);
            // FileStream has no row in the table, so this line is the only place where this method
            // assigns it to the output.
            output.FileStream = input.FileStream;

            return output;
        }

        /// <summary>
        /// Builds a new SDK response from the App response message, in the same
        /// table-then-FileStream steps as ToReqMessage.
        /// </summary>
        public static ResSetCertificateNS.ResSetCertificate ToResSdkIF(AppResExtSetCertificateNS.AppResExtSetCertificate input)
        {
            // Seven rows with the App-message name first, so here the first column names the input
            // side.
            string[,] s = {
                {"AppResExtSetCertificate.Result", "ResSetCertificate.Result"},
                {"AppResExtSetCertificate.RebootType", "ResSetCertificate.RebootType"},
                {"AppResExtSetCertificate.FileName", "ResSetCertificate.FileName"},
                {"AppResExtSetCertificate.theSignedForm", "ResSetCertificate.theSignedForm"},
                {"AppResExtSetCertificate.CertificateID", "ResSetCertificate.CertificateID"},
                {"AppResExtSetCertificate.CertificateCreateID", "ResSetCertificate.CertificateCreateID"},
                {"AppResExtSetCertificate.CertificateCreateState", "ResSetCertificate.CertificateCreateState"}
            };

            ResSetCertificateNS.ResSetCertificate output = new ResSetCertificateNS.ResSetCertificate();

            // The flag is false here, against true in ToReqMessage, because the first column now
            // names the input.
            new CopyValue().CopyTo(false, s, input, output);
            // FileStream again sits outside the name table and is assigned directly after CopyTo.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
