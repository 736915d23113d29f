// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS.CertificateSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS
{
    public class CertificateSetting
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS.ValidityPeriod ValidityPeriod { get; set; }
        public string EncryptionStrengthType { get; set; }
        public string SecurityModeType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS.CertificateRegistrationLimit CertificateRegistrationLimit { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS.CertificateRegistrationSize CertificateRegistrationSize { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS.DeviceCertificateList DeviceCertificateList { get; set; }
        public string CertificateID { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS.ProtocolSetting ProtocolSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS.ExternalCertificateList ExternalCertificateList { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS.SmimeSetting SmimeSetting { get; set; }

        public CertificateSetting Clone()
        {
            CertificateSetting copy = (CertificateSetting)MemberwiseClone();
            if (ValidityPeriod != null) copy.ValidityPeriod = ValidityPeriod.Clone();
            if (CertificateRegistrationLimit != null) copy.CertificateRegistrationLimit = CertificateRegistrationLimit.Clone();
            if (CertificateRegistrationSize != null) copy.CertificateRegistrationSize = CertificateRegistrationSize.Clone();
            if (DeviceCertificateList != null) copy.DeviceCertificateList = DeviceCertificateList.Clone();
            if (ProtocolSetting != null) copy.ProtocolSetting = ProtocolSetting.Clone();
            if (ExternalCertificateList != null) copy.ExternalCertificateList = ExternalCertificateList.Clone();
            if (SmimeSetting != null) copy.SmimeSetting = SmimeSetting.Clone();
            return copy;
        }
    }
}
