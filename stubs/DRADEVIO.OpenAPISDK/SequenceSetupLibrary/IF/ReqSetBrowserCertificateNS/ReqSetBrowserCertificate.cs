// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS
{
    public class ReqSetBrowserCertificate : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.OperatorInfo OperatorInfo { get; set; }
        public string CertificateType { get; set; }
        public string Password { get; set; }
        public string FileName { get; set; }
        public string theSignedForm { get; set; }
        public string FileStream { get; set; }

        public ReqSetBrowserCertificate Clone()
        {
            ReqSetBrowserCertificate copy = (ReqSetBrowserCertificate)MemberwiseClone();
            if (FunctionVersion != null) copy.FunctionVersion = FunctionVersion.Clone();
            if (OperatorInfo != null) copy.OperatorInfo = OperatorInfo.Clone();
            return copy;
        }
    }
}
