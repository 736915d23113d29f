// Stand-in for the device vendor's OpenAPI SDK library MessageSetup3_7Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetCertificateNS.ResSetCertificate, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtSetCertificateNS
{
    public class AppResExtSetCertificate
    {
        public System.IO.Stream FileStream { get; set; }

        public AppResExtSetCertificate Clone()
        {
            AppResExtSetCertificate copy = (AppResExtSetCertificate)MemberwiseClone();
            return copy;
        }
    }
}
