/*
 * Converts a version 4.11 application-side set-certificate request into the SDK set-certificate
 * request. A table of source and destination field paths is passed, with the input and a newly
 * made output, to CopyValue.CopyTo. Only a static method is exposed and nothing is stored between
 * calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// &lt;summary&gt;
    /// パラメータ変換ユーティリティ
    /// &lt;/summary&gt;
    internal class SetCertificateParameter
    {
        /// <summary>
        /// Being private and empty, it blocks new, so callers use
        /// SetCertificateParameter.ToReqSdkIF directly.
        /// </summary>
        private SetCertificateParameter()
        {}

        /// &lt;summary&gt;
        /// 証明書の設定を行うIFのパラメータ置き換えユーティリティ
        /// &lt;/summary&gt;
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS.ReqSetCertificate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetCertificateNS.AppReqExtSetCertificate input)
        {
            // Sixteen rows, each pairing a path that starts with AppReqExtSetCertificate with one
            // that starts with ReqSetCertificate for the same member name. The 16 in the array
            // size must equal the number of rows, so a new member needs both a row and a larger
            // size. Being local, the table is created again on each call.
            string[,] ReqParameterTable = new string[16, 2]
            {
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
                {"AppReqExtSetCertificate.CertificateCreateID", "ReqSetCertificate.CertificateCreateID"},
            };

            // Each call builds its own output object, so results are never shared between callers;
            // false is passed to CopyTo unchanged.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS.ReqSetCertificate output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS.ReqSetCertificate();
            (new CopyValue()).CopyTo(false, ReqParameterTable, input, output);

            // The returned object holds whatever CopyTo wrote into it.
            return output;
        }
    }
}
