/*
 * Converts a certificate-setting request from the SDK interface type into the application message
 * type, and converts the application's response back into the SDK response type. Each direction
 * lists property-path pairs in a string table and passes the table, a flag, and the source and
 * destination objects to CopyValue.CopyTo. FileStream is then assigned directly. Besides the basic
 * certificate fields, the tables cover certificate identifiers, key and certificate types, a
 * password, protocol and S/MIME settings, and fields for tracking certificate creation.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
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
            // Sixteen rows, each naming an AppReqExtSetCertificate path first and the matching
            // ReqSetCertificate path second. Password travels through the same table as the other
            // fields, and ProtocolSetting and SmimeSetting are each paired as whole properties by
            // a single row.
            String[,] CONVERT_RULE = {
                                     {"AppReqExtSetCertificate.CertificationSettingType","ReqSetCertificate.CertificationSettingType"},
                                     {"AppReqExtSetCertificate.CertificateDetail","ReqSetCertificate.CertificateDetail"},
                                     {"AppReqExtSetCertificate.StartDate","ReqSetCertificate.StartDate"},
                                     {"AppReqExtSetCertificate.ValidityPeriod","ReqSetCertificate.ValidityPeriod"},
                                     {"AppReqExtSetCertificate.EncryptionStrengthType","ReqSetCertificate.EncryptionStrengthType"},
                                     {"AppReqExtSetCertificate.SecurityModeType","ReqSetCertificate.SecurityModeType"},
                                     {"AppReqExtSetCertificate.FileName","ReqSetCertificate.FileName"},
                                     {"AppReqExtSetCertificate.theSignedForm","ReqSetCertificate.theSignedForm"},
                                     {"AppReqExtSetCertificate.CertificateID","ReqSetCertificate.CertificateID"},
                                     {"AppReqExtSetCertificate.EncryptionKeyType","ReqSetCertificate.EncryptionKeyType"},
                                     {"AppReqExtSetCertificate.CertificateType","ReqSetCertificate.CertificateType"},
                                     {"AppReqExtSetCertificate.ExternalCertificateType","ReqSetCertificate.ExternalCertificateType"},
                                     {"AppReqExtSetCertificate.Password","ReqSetCertificate.Password"},
                                     { "AppReqExtSetCertificate.ProtocolSetting", "ReqSetCertificate.ProtocolSetting" },
                                     { "AppReqExtSetCertificate.SmimeSetting", "ReqSetCertificate.SmimeSetting" },
                                     {"AppReqExtSetCertificate.CertificateCreateID","ReqSetCertificate.CertificateCreateID"},
            };
            AppReqExtSetCertificate output = new AppReqExtSetCertificate();
            CopyValue copyValue = new CopyValue();
            // This call passes true for the request direction; the response method passes false
            // while keeping the application path in the first column.
            copyValue.CopyTo(true, CONVERT_RULE, input, output);

            // FileStream has no row, so it is set directly after the table-driven copy.
            output.FileStream = input.FileStream;
            return output;
        }
        public static ResSetCertificate ToResSdkIF(AppResExtSetCertificate input)
        {
            // Seven rows: besides Result, RebootType, FileName and theSignedForm, the response
            // returns CertificateID, CertificateCreateID and CertificateCreateState.
            String[,] CONVERT_RULE = {
                                     {"AppResExtSetCertificate.Result","ResSetCertificate.Result"},
                                     {"AppResExtSetCertificate.RebootType","ResSetCertificate.RebootType"},
                                     {"AppResExtSetCertificate.FileName","ResSetCertificate.FileName"},
                                     {"AppResExtSetCertificate.theSignedForm","ResSetCertificate.theSignedForm"},
                                     {"AppResExtSetCertificate.CertificateID","ResSetCertificate.CertificateID"},
                                    { "AppResExtSetCertificate.CertificateCreateID", "ResSetCertificate.CertificateCreateID" },
                                    { "AppResExtSetCertificate.CertificateCreateState", "ResSetCertificate.CertificateCreateState" },                                 };
            ResSetCertificate output = new ResSetCertificate();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, CONVERT_RULE, input, output);

            // As in the request, FileStream is assigned outside the table.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
