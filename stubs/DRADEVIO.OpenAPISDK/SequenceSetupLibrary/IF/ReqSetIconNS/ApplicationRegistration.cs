// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ApplicationRegistration, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS
{
    public class ApplicationRegistration
    {
        public string No { get; set; }
        public string ID { get; set; }

        public ApplicationRegistration Clone()
        {
            ApplicationRegistration copy = (ApplicationRegistration)MemberwiseClone();
            return copy;
        }
    }
}
