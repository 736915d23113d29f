// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS
{
    public class ReqDeleteApplication : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ApplicationRegistration ApplicationRegistration { get; set; }

        public ReqDeleteApplication Clone()
        {
            ReqDeleteApplication copy = (ReqDeleteApplication)MemberwiseClone();
            if (ApplicationRegistration != null) copy.ApplicationRegistration = ApplicationRegistration.Clone();
            return copy;
        }
    }
}
