// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS.URI, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{
    public class URI
    {
        public string NotificationAddress { get; set; }

        public URI Clone()
        {
            URI copy = (URI)MemberwiseClone();
            return copy;
        }
    }
}
