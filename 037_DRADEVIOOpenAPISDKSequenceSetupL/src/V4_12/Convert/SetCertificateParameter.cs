/*
 * Converts a 4.12 message-side SetCertificate request into the SequenceSetup ReqSetCertificate
 * type. Unlike the instance-based converters, it is used only through one static method. That
 * method builds its sixteen-row table of member paths locally on each call. It then passes the
 * table, the input and a new output object to CopyValue.CopyTo and returns the output object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    class SetCertificateParameter
    {
        /// <summary>
        /// Because the constructor is private, code outside the class cannot create instances.
        /// Callers use the static ToReqSdkIF directly.
        /// </summary>
        private SetCertificateParameter()
        {
            // 何もしない
        }

        /// <summary>
        /// ReqIFからSDKIFへ要求電文のパラメータを変換します。
        /// </summary>
        /// <param name="input">要求電文(ReqMessage)</param>
        /// <returns>要求電文(ReqSdkIF)</returns>
        public static ReqSetCertificate ToReqSdkIF(AppReqExtSetCertificate input)
        {
            // Column 0 of each row is a member path on AppReqExtSetCertificate, and column 1 is
            // the same-named path on ReqSetCertificate. The array is allocated on every call, so
            // calls share no table. A new mapping is added by appending a row with the same
            // two-column shape.
            string[,] referenceTable = new string[,]
                { 
                       {"AppReqExtSetCertificate.CertificationSettingType"    , "ReqSetCertificate.CertificationSettingType"}
                      ,{"AppReqExtSetCertificate.CertificateDetail"           , "ReqSetCertificate.CertificateDetail"}
                      ,{"AppReqExtSetCertificate.StartDate"                   , "ReqSetCertificate.StartDate"}
                      ,{"AppReqExtSetCertificate.ValidityPeriod"              , "ReqSetCertificate.ValidityPeriod"}
                      ,{"AppReqExtSetCertificate.EncryptionStrengthType"      , "ReqSetCertificate.EncryptionStrengthType"}
                      ,{"AppReqExtSetCertificate.SecurityModeType"            , "ReqSetCertificate.SecurityModeType"}
                      ,{"AppReqExtSetCertificate.FileName"                    , "ReqSetCertificate.FileName"}
                      ,{"AppReqExtSetCertificate.theSignedForm"               , "ReqSetCertificate.theSignedForm"}
                      ,{"AppReqExtSetCertificate.CertificateID"               , "ReqSetCertificate.CertificateID"}
                      ,{"AppReqExtSetCertificate.EncryptionKeyType"           , "ReqSetCertificate.EncryptionKeyType"}
                      ,{"AppReqExtSetCertificate.CertificateType"             , "ReqSetCertificate.CertificateType"}
                      ,{"AppReqExtSetCertificate.ExternalCertificateType"     , "ReqSetCertificate.ExternalCertificateType"}
                      ,{"AppReqExtSetCertificate.Password"                    , "ReqSetCertificate.Password"}
                      ,{"AppReqExtSetCertificate.ProtocolSetting"             , "ReqSetCertificate.ProtocolSetting"}
                      ,{"AppReqExtSetCertificate.SmimeSetting"                , "ReqSetCertificate.SmimeSetting"}
                      ,{"AppReqExtSetCertificate.CertificateCreateID"                , "ReqSetCertificate.CertificateCreateID"}
                 };

            // A fresh output object per call keeps separate conversions independent of each other.
            ReqSetCertificate outReqSdkIf = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS.ReqSetCertificate();

            // CopyValue is also created per call, as in the instance-based converters, so this
            // static method holds no state between calls.
            CopyValue copyValue = new CopyValue();

            // パラメータの設定
            bool isCopied = copyValue.CopyTo(false, referenceTable, input, outReqSdkIf);

            // The returned object is the destination that CopyTo received.
            return outReqSdkIf;
        }
    }
}
