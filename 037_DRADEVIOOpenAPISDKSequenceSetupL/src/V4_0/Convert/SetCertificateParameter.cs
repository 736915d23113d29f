/*
 * Maps a version 4.0 AppReqExtSetCertificate onto a ReqSetCertificate through a sixteen-row table
 * of same-named member paths that CopyValue works through. Unlike the 3.8 converters, this one is
 * static: the private constructor blocks instances and the table is a local rebuilt on every call,
 * so no state survives between calls. Members such as ProtocolSetting and SmimeSetting get one row
 * each, naming the whole member rather than its parts.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS;
using AppReqExtSetCertificate = DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtSetCertificateNS.AppReqExtSetCertificate;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    internal class SetCertificateParameter
    {
        /// <summary>
        /// Private and empty, so the class is used only through its static ToReqSdkIF.
        /// </summary>
        private SetCertificateParameter()
        {
        }

        public static ReqSetCertificate ToReqSdkIF(AppReqExtSetCertificate input)
        {
            // Each row is {source path, destination path}, both prefixed with their type's name.
            // The compiler does not check these strings, so renaming a member on either message
            // type means editing the matching row by hand. Names must match as written, including
            // the lowercase start of theSignedForm.
            string[,] parameter = {
                {
                    "AppReqExtSetCertificate.CertificationSettingType",
                    "ReqSetCertificate.CertificationSettingType",
                },
                {
                    "AppReqExtSetCertificate.CertificateDetail",
                    "ReqSetCertificate.CertificateDetail",
                },
                {
                    "AppReqExtSetCertificate.StartDate",
                    "ReqSetCertificate.StartDate",
                },
                {
                    "AppReqExtSetCertificate.ValidityPeriod",
                    "ReqSetCertificate.ValidityPeriod",
                },
                {
                    "AppReqExtSetCertificate.EncryptionStrengthType",
                    "ReqSetCertificate.EncryptionStrengthType",
                },
                {
                    "AppReqExtSetCertificate.SecurityModeType",
                    "ReqSetCertificate.SecurityModeType",
                },
                {
                    "AppReqExtSetCertificate.FileName",
                    "ReqSetCertificate.FileName",
                },
                {
                    "AppReqExtSetCertificate.theSignedForm",
                    "ReqSetCertificate.theSignedForm",
                },
                {
                    "AppReqExtSetCertificate.CertificateID",
                    "ReqSetCertificate.CertificateID",
                },
                {
                    "AppReqExtSetCertificate.EncryptionKeyType",
                    "ReqSetCertificate.EncryptionKeyType",
                },
                {
                    "AppReqExtSetCertificate.CertificateType",
                    "ReqSetCertificate.CertificateType",
                },
                {
                    "AppReqExtSetCertificate.ExternalCertificateType",
                    "ReqSetCertificate.ExternalCertificateType",
                },
                {
                    "AppReqExtSetCertificate.Password",
                    "ReqSetCertificate.Password",
                },
                {
                    "AppReqExtSetCertificate.ProtocolSetting",
                    "ReqSetCertificate.ProtocolSetting",
                },
                {
                    "AppReqExtSetCertificate.SmimeSetting",
                    "ReqSetCertificate.SmimeSetting",
                },
                {
                    "AppReqExtSetCertificate.CertificateCreateID",
                    "ReqSetCertificate.CertificateCreateID",
                }

        };

            // This names the same array as parameter, not a copy of it.
            string[,] ReqParameterTable = parameter;

            ReqSetCertificate rpReqSetCertificate = new ReqSetCertificate();

            CopyValue copy = new CopyValue();
            // The output passed in is the freshly made object returned below, and the false
            // argument matches every other converter here.
            copy.CopyTo(false, ReqParameterTable, input, rpReqSetCertificate);

            return rpReqSetCertificate;

        }
    }
}
