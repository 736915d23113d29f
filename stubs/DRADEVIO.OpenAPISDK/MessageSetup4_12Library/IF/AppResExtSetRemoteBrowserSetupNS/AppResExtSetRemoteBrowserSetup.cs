// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteBrowserSetupNS.ResSetRemoteBrowserSetup, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetRemoteBrowserSetupNS
{
    public class AppResExtSetRemoteBrowserSetup
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS.Result Result { get; set; }
        public String RebootType { get; set; }

        public AppResExtSetRemoteBrowserSetup Clone()
        {
            AppResExtSetRemoteBrowserSetup copy = (AppResExtSetRemoteBrowserSetup)MemberwiseClone();
            if (Result != null) copy.Result = Result.Clone();
            return copy;
        }
    }
}
