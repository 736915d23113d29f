/*
 * Turns an AppReqExtSetCertificate parameter set from the 4.7 message setup library into a
 * ReqSetCertificate request. The static ToReqSdkIF builds a sixteen-row table of {input path,
 * output path} on each call, creates an empty request, hands all three to CopyValue.CopyTo, and
 * returns the request. The class itself is never instantiated from outside.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetCertificateNS;

using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    class SetCertificateParameter
    {
        /// <summary>
        /// Private, so the class cannot be constructed from outside and only the static ToReqSdkIF
        /// is reachable.
        /// </summary>
        private SetCertificateParameter(){ }

        /// <summary>
        /// メッセージセットアップと通信処理のデータ変換を行う
        /// </summary>
        ///
        /// <remarks>
        /// メッセージセットアップライブラリ向けにセットされたアプリのパラメータを、通信処理向けに変換する。<br></br>
        /// </remarks>
        ///
        /// <param name = "input"> メッセージセットアップにセットされたパラメータ情報。</param>
        /// <return> 変換された通信処理へ引き渡すパラメータ。</return>
        ///
        public static ReqSetCertificate ToReqSdkIF(AppReqExtSetCertificate input)
        {
            // Rebuilt on each call because it lives in a static method. Each of the sixteen rows
            // maps an input member to the same-named ReqSetCertificate member, including Password,
            // FileName and theSignedForm.
            string[,] ReqParameterTable = new string[,]{
                {"AppReqExtSetCertificate.CertificationSettingType", "ReqSetCertificate.CertificationSettingType" },
                {"AppReqExtSetCertificate.CertificateDetail", "ReqSetCertificate.CertificateDetail" },
                {"AppReqExtSetCertificate.StartDate", "ReqSetCertificate.StartDate" },
                {"AppReqExtSetCertificate.ValidityPeriod", "ReqSetCertificate.ValidityPeriod" },
                {"AppReqExtSetCertificate.EncryptionStrengthType", "ReqSetCertificate.EncryptionStrengthType" },
                {"AppReqExtSetCertificate.SecurityModeType", "ReqSetCertificate.SecurityModeType" },
                {"AppReqExtSetCertificate.FileName", "ReqSetCertificate.FileName" },
                {"AppReqExtSetCertificate.theSignedForm", "ReqSetCertificate.theSignedForm" },
                {"AppReqExtSetCertificate.CertificateID", "ReqSetCertificate.CertificateID" },
                {"AppReqExtSetCertificate.EncryptionKeyType", "ReqSetCertificate.EncryptionKeyType" },
                {"AppReqExtSetCertificate.CertificateType", "ReqSetCertificate.CertificateType" },
                {"AppReqExtSetCertificate.ExternalCertificateType", "ReqSetCertificate.ExternalCertificateType" },
                {"AppReqExtSetCertificate.Password", "ReqSetCertificate.Password" },
                {"AppReqExtSetCertificate.ProtocolSetting", "ReqSetCertificate.ProtocolSetting" },
                {"AppReqExtSetCertificate.SmimeSetting", "ReqSetCertificate.SmimeSetting" },
                {"AppReqExtSetCertificate.CertificateCreateID", "ReqSetCertificate.CertificateCreateID" }
            };
            ReqSetCertificate output = new ReqSetCertificate();
            Convert.CopyValue convert = new Convert.CopyValue();
            // A new CopyValue per call, with false as the first argument. The request goes back to
            // the caller as CopyTo left it.
            convert.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
