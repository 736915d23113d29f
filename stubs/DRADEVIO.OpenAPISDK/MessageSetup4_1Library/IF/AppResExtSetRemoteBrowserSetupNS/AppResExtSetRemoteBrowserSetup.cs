// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_1Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteBrowserSetupNS.ResSetRemoteBrowserSetup, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtSetRemoteBrowserSetupNS
{
    public class AppResExtSetRemoteBrowserSetup
    {

        public AppResExtSetRemoteBrowserSetup Clone()
        {
            AppResExtSetRemoteBrowserSetup copy = (AppResExtSetRemoteBrowserSetup)MemberwiseClone();
            return copy;
        }
    }
}
