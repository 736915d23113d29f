// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS.OperatorInfo, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS
{
    public class OperatorInfo
    {

        public OperatorInfo Clone()
        {
            OperatorInfo copy = (OperatorInfo)MemberwiseClone();
            return copy;
        }
    }
}
