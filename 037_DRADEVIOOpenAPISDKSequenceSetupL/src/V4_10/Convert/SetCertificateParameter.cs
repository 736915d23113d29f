/*
 * Converts a version 4.10 application-side set-certificate request into the SDK set-certificate
 * request. It does this by handing CopyValue.CopyTo a table of field-path pairs, the input and a
 * fresh output object. The class exposes only a static method, so no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// &lt;summary&gt;
    /// パラメータ変換ユーティリティ
    /// &lt;/summary&gt;
    internal class SetCertificateParameter
    {
        /// <summary>
        /// Private and empty, so the class cannot be instantiated and ToReqSdkIF is reached only
        /// through the type name.
        /// </summary>
        private SetCertificateParameter()
        {}

        /// &lt;summary&gt;
        /// 証明書の設定を行うIFのパラメータ置き換えユーティリティ
        /// &lt;/summary&gt;
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS.ReqSetCertificate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetCertificateNS.AppReqExtSetCertificate input)
        {
            // Each of the 16 rows pairs a path starting with the input type's name with a path
            // starting with the output type's name, naming the same member on both sides. The size
            // in new string[16, 2] must equal the number of rows listed, or the initializer does
            // not compile, so adding a member means adding a row and raising the 16. The table is
            // local, so it is rebuilt on every call.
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

            // A new output object is made on each call, so two callers never receive the same
            // result; the false flag goes to CopyTo as is.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS.ReqSetCertificate output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS.ReqSetCertificate();
            (new CopyValue()).CopyTo(false, ReqParameterTable, input, output);

            // Returns the object as CopyTo left it.
            return output;
        }
    }
}
