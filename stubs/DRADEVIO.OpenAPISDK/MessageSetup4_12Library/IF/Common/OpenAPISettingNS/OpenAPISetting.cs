// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPISettingNS.OpenAPISetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.OpenAPISettingNS
{
    public class OpenAPISetting
    {
        public string PortNo { get; set; }
        public string SslPortNo { get; set; }
        public string UseSsl { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.OpenAPISettingNS.ClientCertificateRequest ClientCertificateRequest { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertificateVerificationLevelSettingNS.CertificateVerificationLevelSetting CertificateVerificationLevelSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.OpenAPISettingNS.Authentication Authentication { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.OpenAPISettingNS.ProxySetting ProxySetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.OpenAPISettingNS.SpecifiedApplicationMode SpecifiedApplicationMode { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SingleSignOnSettingNS.SingleSignOnSetting SingleSignOnSetting { get; set; }

        public OpenAPISetting Clone()
        {
            OpenAPISetting copy = (OpenAPISetting)MemberwiseClone();
            if (ClientCertificateRequest != null) copy.ClientCertificateRequest = ClientCertificateRequest.Clone();
            if (CertificateVerificationLevelSetting != null) copy.CertificateVerificationLevelSetting = CertificateVerificationLevelSetting.Clone();
            if (Authentication != null) copy.Authentication = Authentication.Clone();
            if (ProxySetting != null) copy.ProxySetting = ProxySetting.Clone();
            if (SpecifiedApplicationMode != null) copy.SpecifiedApplicationMode = SpecifiedApplicationMode.Clone();
            if (SingleSignOnSetting != null) copy.SingleSignOnSetting = SingleSignOnSetting.Clone();
            return copy;
        }
    }
}
