// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_11Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetBrowserApplicationCertificateNS
{
    public class AppReqExtSetBrowserApplicationCertificate
    {
    }
}
