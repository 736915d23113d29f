// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS.Addressinformation, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{
    public class Addressinformation
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.URI URI { get; set; }
        public string ProxySetting { get; set; }

        public Addressinformation Clone()
        {
            Addressinformation copy = (Addressinformation)MemberwiseClone();
            if (URI != null) copy.URI = URI.Clone();
            return copy;
        }
    }
}
