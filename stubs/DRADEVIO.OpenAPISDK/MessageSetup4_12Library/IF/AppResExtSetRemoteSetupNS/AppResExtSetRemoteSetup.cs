// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteSetupNS.ResSetRemoteSetup, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetRemoteSetupNS
{
    public class AppResExtSetRemoteSetup
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS.Result Result { get; set; }
        public string RebootType { get; set; }

        public AppResExtSetRemoteSetup Clone()
        {
            AppResExtSetRemoteSetup copy = (AppResExtSetRemoteSetup)MemberwiseClone();
            if (Result != null) copy.Result = Result.Clone();
            return copy;
        }
    }
}
