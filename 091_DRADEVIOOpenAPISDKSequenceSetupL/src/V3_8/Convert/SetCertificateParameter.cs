/*
 * Converts a certificate-setting request from the SDK interface type into the application message
 * type, and converts the application's response back into the SDK response type. Each direction
 * lists property-path pairs in a string table and passes the table, a flag, and the source and
 * destination objects to CopyValue.CopyTo. FileStream is then carried across by direct assignment.
 * The two static methods keep no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    internal class SetCertificateParameter
    {
        /// <summary>
        /// Private, so the class is used only through its static methods.
        /// </summary>
        private SetCertificateParameter()
        {
        }
        public static AppReqExtSetCertificate ToReqMessage(ReqSetCertificate input)
        {
            // Eight rows, each pairing an AppReqExtSetCertificate property path with a
            // ReqSetCertificate path; a property without a row is left out of the table-driven
            // copy.
            String[,] CONVERT_RULE = {
                                     {"AppReqExtSetCertificate.CertificationSettingType","ReqSetCertificate.CertificationSettingType"},
                                     {"AppReqExtSetCertificate.CertificateDetail","ReqSetCertificate.CertificateDetail"},
                                     {"AppReqExtSetCertificate.StartDate","ReqSetCertificate.StartDate"},
                                     {"AppReqExtSetCertificate.ValidityPeriod","ReqSetCertificate.ValidityPeriod"},
                                     {"AppReqExtSetCertificate.EncryptionStrengthType","ReqSetCertificate.EncryptionStrengthType"},
                                     {"AppReqExtSetCertificate.SecurityModeType","ReqSetCertificate.SecurityModeType"},
                                     {"AppReqExtSetCertificate.FileName","ReqSetCertificate.FileName"},
                                     {"AppReqExtSetCertificate.theSignedForm","ReqSetCertificate.theSignedForm"},
            };
            AppReqExtSetCertificate output = new AppReqExtSetCertificate();
            CopyValue copyValue = new CopyValue();
            // This call passes true, while the response method passes false; both tables list the
            // application-side path first.
            copyValue.CopyTo(true, CONVERT_RULE, input, output);

            // FileStream has no row in the table, so it is assigned here after the copy.
            output.FileStream = input.FileStream;
            return output;
        }
        public static ResSetCertificate ToResSdkIF(AppResExtSetCertificate input)
        {
            // Four fields come back from the application response: Result, RebootType, FileName
            // and theSignedForm.
            String[,] CONVERT_RULE = {
                                     {"AppResExtSetCertificate.Result","ResSetCertificate.Result"},
                                     {"AppResExtSetCertificate.RebootType","ResSetCertificate.RebootType"},
                                     {"AppResExtSetCertificate.FileName","ResSetCertificate.FileName"},
                                     {"AppResExtSetCertificate.theSignedForm","ResSetCertificate.theSignedForm"},
                                 };
            ResSetCertificate output = new ResSetCertificate();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, CONVERT_RULE, input, output);

            output.FileStream = input.FileStream;
            return output;
        }
    }
}
