// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertificateVerificationLevelSettingNS.ExpirationDateConfirmation, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertificateVerificationLevelSettingNS
{
    public class ExpirationDateConfirmation
    {
        public String Enable { get; set; }

        public ExpirationDateConfirmation Clone()
        {
            ExpirationDateConfirmation copy = (ExpirationDateConfirmation)MemberwiseClone();
            return copy;
        }
    }
}
