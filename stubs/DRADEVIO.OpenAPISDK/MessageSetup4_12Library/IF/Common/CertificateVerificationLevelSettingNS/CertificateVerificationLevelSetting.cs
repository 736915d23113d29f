// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertificateVerificationLevelSettingNS.CertificateVerificationLevelSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertificateVerificationLevelSettingNS
{
    public class CertificateVerificationLevelSetting
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertificateVerificationLevelSettingNS.ExpirationDate ExpirationDate { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertificateVerificationLevelSettingNS.CN CN { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertificateVerificationLevelSettingNS.KeyUsage KeyUsage { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertificateVerificationLevelSettingNS.Chain Chain { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertificateVerificationLevelSettingNS.ExpirationDateConfirmation ExpirationDateConfirmation { get; set; }

        public CertificateVerificationLevelSetting Clone()
        {
            CertificateVerificationLevelSetting copy = (CertificateVerificationLevelSetting)MemberwiseClone();
            if (ExpirationDate != null) copy.ExpirationDate = ExpirationDate.Clone();
            if (CN != null) copy.CN = CN.Clone();
            if (KeyUsage != null) copy.KeyUsage = KeyUsage.Clone();
            if (Chain != null) copy.Chain = Chain.Clone();
            if (ExpirationDateConfirmation != null) copy.ExpirationDateConfirmation = ExpirationDateConfirmation.Clone();
            return copy;
        }
    }
}
