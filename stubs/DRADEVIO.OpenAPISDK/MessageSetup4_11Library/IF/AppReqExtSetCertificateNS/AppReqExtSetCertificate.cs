// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_11Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCertificateNS.ReqSetCertificate, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetCertificateNS
{
    public class AppReqExtSetCertificate
    {
        public System.IO.Stream FileStream { get; set; }

        public AppReqExtSetCertificate Clone()
        {
            AppReqExtSetCertificate copy = (AppReqExtSetCertificate)MemberwiseClone();
            return copy;
        }
    }
}
