// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS
{
    public class ReqGetBrowserCertificateList : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {

        public ReqGetBrowserCertificateList Clone()
        {
            ReqGetBrowserCertificateList copy = (ReqGetBrowserCertificateList)MemberwiseClone();
            return copy;
        }
    }
}
