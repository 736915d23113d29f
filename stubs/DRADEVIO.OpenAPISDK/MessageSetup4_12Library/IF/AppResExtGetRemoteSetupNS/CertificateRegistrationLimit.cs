// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS.CertificateRegistrationLimit, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS
{
    public class CertificateRegistrationLimit
    {
        public string DeviceCertificate { get; set; }
        public string ExternalCertificate { get; set; }

        public CertificateRegistrationLimit Clone()
        {
            CertificateRegistrationLimit copy = (CertificateRegistrationLimit)MemberwiseClone();
            return copy;
        }
    }
}
