// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_11Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetCertificateNS.ResSetCertificate, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtSetCertificateNS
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
