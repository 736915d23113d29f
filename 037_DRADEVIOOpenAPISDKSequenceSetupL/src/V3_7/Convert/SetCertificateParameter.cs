/*
 * Maps a V3_7 AppReqExtSetCertificate request onto ReqSetCertificate through one static method.
 * Unlike the instance-based converters, it builds its eight-row path table inside ToReqSdkIF on
 * every call, then passes it with the input and a new result to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class SetCertificateParameter
    {
        /// <summary>
        /// The constructor is private, so no instances are made and callers use the static
        /// ToReqSdkIF.
        /// </summary>
        private SetCertificateParameter()
        {
        }

        public static ReqSetCertificate ToReqSdkIF(AppReqExtSetCertificate input)
        {
            string[,] ReqParameterTable = null;
            // The table is built fresh on each call, so nothing is shared between calls. The
            // theSignedForm row keeps that lower-case spelling on both sides.
            ReqParameterTable = new string[,]{

            {"AppReqExtSetCertificate.CertificationSettingType","ReqSetCertificate.CertificationSettingType"},
            {"AppReqExtSetCertificate.CertificateDetail","ReqSetCertificate.CertificateDetail"},
            {"AppReqExtSetCertificate.StartDate","ReqSetCertificate.StartDate"},
            {"AppReqExtSetCertificate.ValidityPeriod","ReqSetCertificate.ValidityPeriod"},
            {"AppReqExtSetCertificate.EncryptionStrengthType","ReqSetCertificate.EncryptionStrengthType"},
            {"AppReqExtSetCertificate.SecurityModeType","ReqSetCertificate.SecurityModeType"},
            {"AppReqExtSetCertificate.FileName","ReqSetCertificate.FileName"},
            {"AppReqExtSetCertificate.theSignedForm","ReqSetCertificate.theSignedForm"},

            };
            ReqSetCertificate result = new ReqSetCertificate();

            new CopyValue().CopyTo(false, ReqParameterTable, input, result);

            return result;
        }
    }
}
