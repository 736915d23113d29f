// Stand-in for the device vendor's OpenAPI SDK library MessageSetup3_7Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtGetBrowserApplicationCertificateNS
{
    public class AppReqExtGetBrowserApplicationCertificate
    {
    }
}
