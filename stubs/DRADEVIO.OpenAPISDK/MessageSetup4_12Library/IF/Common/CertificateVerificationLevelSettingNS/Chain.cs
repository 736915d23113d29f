// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertificateVerificationLevelSettingNS.Chain, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertificateVerificationLevelSettingNS
{
    public class Chain
    {
        public string Enable { get; set; }

        public Chain Clone()
        {
            Chain copy = (Chain)MemberwiseClone();
            return copy;
        }
    }
}
