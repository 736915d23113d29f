/*
 * Converts a version 3.6 set-certificate message into the SDK-side ReqSetCertificate. It lists
 * matching member paths for source and target and lets CopyValue copy each listed member into a
 * new ReqSetCertificate. The class is static-only and keeps no state between calls.
 */
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    class SetCertificateParameter
    {
        /// <summary>
        /// The private constructor stops instances from being created, so ToReqSdkIF is reached
        /// only through the class name.
        /// </summary>
        private SetCertificateParameter()
        {
        }

        public static ReqSetCertificate ToReqSdkIF(AppReqExtSetCertificate input)
        {
            // Each row maps a source path, written as type name and member, to the target path of
            // the same member. For example, the StartDate row copies
            // AppReqExtSetCertificate.StartDate into ReqSetCertificate.StartDate. Any member left
            // out of these eight rows is not copied.
            string[,] copyList = {
                              { "AppReqExtSetCertificate.CertificationSettingType" , "ReqSetCertificate.CertificationSettingType" }
                            , { "AppReqExtSetCertificate.CertificateDetail" , "ReqSetCertificate.CertificateDetail" }
                            , { "AppReqExtSetCertificate.StartDate" , "ReqSetCertificate.StartDate" }
                            , { "AppReqExtSetCertificate.ValidityPeriod" , "ReqSetCertificate.ValidityPeriod" }
                            , { "AppReqExtSetCertificate.EncryptionStrengthType" , "ReqSetCertificate.EncryptionStrengthType" }
                            , { "AppReqExtSetCertificate.SecurityModeType" , "ReqSetCertificate.SecurityModeType" }
                            , { "AppReqExtSetCertificate.FileName" , "ReqSetCertificate.FileName" }
                            , { "AppReqExtSetCertificate.theSignedForm" , "ReqSetCertificate.theSignedForm" }
                           };
            // A fresh target is created on every call, so results never share state. The first
            // argument to CopyTo is passed as false, and the table is walked against input and
            // rtnValue.
            ReqSetCertificate rtnValue = new ReqSetCertificate();
            new CopyValue().CopyTo(false, copyList, input, rtnValue);
            return rtnValue;
        }
    }
}
