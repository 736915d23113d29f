// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertificateVerificationLevelSettingNS.ExpirationDate, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertificateVerificationLevelSettingNS
{
    public class ExpirationDate
    {
        public String Enable { get; set; }

        public ExpirationDate Clone()
        {
            ExpirationDate copy = (ExpirationDate)MemberwiseClone();
            return copy;
        }
    }
}
