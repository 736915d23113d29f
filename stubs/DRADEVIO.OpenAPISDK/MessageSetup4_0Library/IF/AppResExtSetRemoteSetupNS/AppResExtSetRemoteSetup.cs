// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_0Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteSetupNS.ResSetRemoteSetup, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetRemoteSetupNS
{
    public class AppResExtSetRemoteSetup
    {

        public AppResExtSetRemoteSetup Clone()
        {
            AppResExtSetRemoteSetup copy = (AppResExtSetRemoteSetup)MemberwiseClone();
            return copy;
        }
    }
}
