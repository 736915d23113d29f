// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS
{
    public class ReqReboot : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.ApplicationRegistration ApplicationRegistration { get; set; }

        public ReqReboot Clone()
        {
            ReqReboot copy = (ReqReboot)MemberwiseClone();
            if (ApplicationRegistration != null) copy.ApplicationRegistration = ApplicationRegistration.Clone();
            return copy;
        }
    }
}
