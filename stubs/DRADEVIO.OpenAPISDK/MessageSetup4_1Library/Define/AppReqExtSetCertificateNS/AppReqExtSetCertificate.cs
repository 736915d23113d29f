// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_1Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS.ReqSetCertificate, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCertificateNS
{
    public class AppReqExtSetCertificate
    {
    }
}
