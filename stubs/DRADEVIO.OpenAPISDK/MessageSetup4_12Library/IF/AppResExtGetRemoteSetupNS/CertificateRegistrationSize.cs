// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS.CertificateRegistrationSize, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS
{
    public class CertificateRegistrationSize
    {
        public string DeviceCertificate { get; set; }
        public string ExternalCertificate { get; set; }

        public CertificateRegistrationSize Clone()
        {
            CertificateRegistrationSize copy = (CertificateRegistrationSize)MemberwiseClone();
            return copy;
        }
    }
}
