/*
 * Converts an AppReqExtSetCertificate request from the V4_9 message library into a new
 * ReqSetCertificate through CopyValue.CopyTo, driven by a table of name pairs. The class cannot be
 * instantiated; callers use the static ToReqSdkIF, which rebuilds the table on each call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    class SetCertificateParameter
    {
        /// <summary>
        /// Private, so the static ToReqSdkIF is the only way in.
        /// </summary>
        private SetCertificateParameter()
        {

        }

        public static ReqSetCertificate ToReqSdkIF(AppReqExtSetCertificate input)
        {
            // Sixteen rows, each pairing an input member path in column 0 with the same-named
            // output path in column 1; for example, row 0 maps CertificationSettingType to
            // CertificationSettingType. The trailing comma after the last row is legal in a C#
            // array initializer. A member added to both request types needs its own row here to be
            // included in the table passed to CopyTo.
            string[,] ReqParameterTable = { 
                { "AppReqExtSetCertificate.CertificationSettingType", 
                    "ReqSetCertificate.CertificationSettingType"} 
        ,
                { "AppReqExtSetCertificate.CertificateDetail", 
                    "ReqSetCertificate.CertificateDetail"} 
        ,
                { "AppReqExtSetCertificate.StartDate", 
                    "ReqSetCertificate.StartDate"} 
        ,
                { "AppReqExtSetCertificate.ValidityPeriod", 
                    "ReqSetCertificate.ValidityPeriod"} 
        ,
                { "AppReqExtSetCertificate.EncryptionStrengthType", 
                    "ReqSetCertificate.EncryptionStrengthType"} 
        ,
                { "AppReqExtSetCertificate.SecurityModeType", 
                    "ReqSetCertificate.SecurityModeType"} 
        ,
                { "AppReqExtSetCertificate.FileName", 
                    "ReqSetCertificate.FileName"} 
        ,
                { "AppReqExtSetCertificate.theSignedForm", 
                    "ReqSetCertificate.theSignedForm"} 
        ,
                { "AppReqExtSetCertificate.CertificateID", 
                    "ReqSetCertificate.CertificateID"} 
        ,
                { "AppReqExtSetCertificate.EncryptionKeyType", 
                    "ReqSetCertificate.EncryptionKeyType"} 
        ,
                { "AppReqExtSetCertificate.CertificateType", 
                    "ReqSetCertificate.CertificateType"} 
        ,
                { "AppReqExtSetCertificate.ExternalCertificateType", 
                    "ReqSetCertificate.ExternalCertificateType"} 
        ,
                { "AppReqExtSetCertificate.Password", 
                    "ReqSetCertificate.Password"} 
        ,
                { "AppReqExtSetCertificate.ProtocolSetting", 
                    "ReqSetCertificate.ProtocolSetting"} 
        ,
                { "AppReqExtSetCertificate.SmimeSetting", 
                    "ReqSetCertificate.SmimeSetting"} 
        ,
                { "AppReqExtSetCertificate.CertificateCreateID", 
                    "ReqSetCertificate.CertificateCreateID"} 
        ,
            };

            ReqSetCertificate output = new ReqSetCertificate();
            // hideChanged is fixed at false here; what it controls is decided inside CopyTo.
            bool hideChanged = false;
            new CopyValue().CopyTo(hideChanged, ReqParameterTable, input, output);

            return output;
        }
    }
}
