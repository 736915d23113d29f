// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS
{
    public class ReqDeleteBrowserCertificate : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {

        public ReqDeleteBrowserCertificate Clone()
        {
            ReqDeleteBrowserCertificate copy = (ReqDeleteBrowserCertificate)MemberwiseClone();
            return copy;
        }
    }
}
