// Stand-in for the device vendor's OpenAPI SDK library MessageSetup3_8Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtGetBrowserApplicationCertificateNS
{
    public class AppReqExtGetBrowserApplicationCertificate
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData.DefineItem ThisItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtGetBrowserApplicationCertificateNS.OperatorInfo OperatorInfo { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtGetBrowserApplicationCertificateNS.ApplicationRegistration ApplicationRegistration { get; set; }
    }
}
