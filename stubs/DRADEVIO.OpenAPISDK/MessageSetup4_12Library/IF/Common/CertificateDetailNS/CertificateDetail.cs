// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertificateDetailNS.CertificateDetail, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertificateDetailNS
{
    public class CertificateDetail
    {
        public string Organization { get; set; }
        public string OrganizationUnit { get; set; }
        public string Locality { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string Email { get; set; }

        public CertificateDetail Clone()
        {
            CertificateDetail copy = (CertificateDetail)MemberwiseClone();
            return copy;
        }
    }
}
