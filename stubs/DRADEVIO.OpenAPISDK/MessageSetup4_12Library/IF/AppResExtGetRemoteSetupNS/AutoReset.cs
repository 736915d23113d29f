// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS.AutoReset, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS
{
    public class AutoReset
    {
        public System.String Enable { get; set; }
        public System.String Time { get; set; }

        public AutoReset Clone()
        {
            AutoReset copy = (AutoReset)MemberwiseClone();
            return copy;
        }
    }
}
