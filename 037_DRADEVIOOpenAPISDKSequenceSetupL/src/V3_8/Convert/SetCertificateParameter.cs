/*
 * Converts an application-layer AppReqExtSetCertificate request into the SDK-layer
 * ReqSetCertificate. A table pairs each source member path with its target path. CopyValue.CopyTo
 * then copies the values named by those pairs from the input into a newly created output. The
 * table is the only list of members this converter passes to CopyTo, so a member added to either
 * structure needs a matching row there.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// Internal to the assembly because no access modifier is given, and it is used only through
    /// its static method.
    /// </summary>
    class SetCertificateParameter
    {
        /// <summary>
        /// Private so that no instance can be created from outside the class.
        /// </summary>
        private SetCertificateParameter()
        {
        }

        /// <summary>
        /// 要素 SetCertificate 用の SDK固有層IF構造体に変換します
        /// </summary>
        /// <param name="input">変換対象となるアプリケーション層IF構造体</param>
        /// <returns>変換された SDK固有層IF構造体</returns>
        public static ReqSetCertificate ToReqSdkIF(AppReqExtSetCertificate input)
        {
            // Built as a local on every call. Each row is a source path and a target path, both
            // prefixed with their type name, and the rows reach CopyTo in this order.
            string[,] ReqParameterTable =
                {
                    // 並び替え対象
                    {"AppReqExtSetCertificate.CertificationSettingType"             , "ReqSetCertificate.CertificationSettingType"}    // CertificationSettingType

                    // 並び替え対象
                    ,{"AppReqExtSetCertificate.CertificateDetail"           , "ReqSetCertificate.CertificateDetail"}    // CertificateDetail

                    // 証明書作成の場合、Array化対象
                    ,{"AppReqExtSetCertificate.StartDate"                   , "ReqSetCertificate.StartDate"}            // string

                    // 証明書作成の場合、Array化対象
                    ,{"AppReqExtSetCertificate.ValidityPeriod"              , "ReqSetCertificate.ValidityPeriod"}       // string

                    // 証明書作成の場合、Array化対象
                    ,{"AppReqExtSetCertificate.EncryptionStrengthType"      , "ReqSetCertificate.EncryptionStrengthType"}       // EncryptionStrengthType

                    // 証明書作成の場合、Array化対象
                    ,{"AppReqExtSetCertificate.SecurityModeType"            , "ReqSetCertificate.SecurityModeType"}     //SecurityModeType

                    // 証明書インポートの場合、Array化対象
                    ,{"AppReqExtSetCertificate.FileName"                    , "ReqSetCertificate.FileName"}             // string

                    // SignedForm
                    ,{"AppReqExtSetCertificate.theSignedForm"               , "ReqSetCertificate.theSignedForm"}        // byte[][]
                };

            // Each call returns its own ReqSetCertificate, so separate conversions never share an
            // output object.
            ReqSetCertificate output = new ReqSetCertificate();
            CopyValue copier = new CopyValue();
            // The first argument is passed as false for this request, and the table decides which
            // members are named.
            copier.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
