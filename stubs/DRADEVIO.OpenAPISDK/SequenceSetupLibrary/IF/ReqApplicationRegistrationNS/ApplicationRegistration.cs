// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS.ApplicationRegistration, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS
{
    public class ApplicationRegistration
    {
        public string Name { get; set; }
        public string ID { get; set; }
        public string No { get; set; }

        public ApplicationRegistration Clone()
        {
            ApplicationRegistration copy = (ApplicationRegistration)MemberwiseClone();
            return copy;
        }
    }
}
