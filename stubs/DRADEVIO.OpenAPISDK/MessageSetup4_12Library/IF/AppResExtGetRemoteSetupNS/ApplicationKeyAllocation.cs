// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS.ApplicationKeyAllocation, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS
{
    public class ApplicationKeyAllocation
    {
        public string Function0 { get; set; }
        public string Function1 { get; set; }
        public string Function2 { get; set; }
        public string Function3 { get; set; }

        public ApplicationKeyAllocation Clone()
        {
            ApplicationKeyAllocation copy = (ApplicationKeyAllocation)MemberwiseClone();
            return copy;
        }
    }
}
