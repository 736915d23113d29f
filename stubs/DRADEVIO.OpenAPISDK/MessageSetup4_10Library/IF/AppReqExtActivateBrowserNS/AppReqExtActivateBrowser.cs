// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_10Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqActivateBrowserNS.ReqActivateBrowser, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtActivateBrowserNS
{
    public class AppReqExtActivateBrowser
    {

        public AppReqExtActivateBrowser Clone()
        {
            AppReqExtActivateBrowser copy = (AppReqExtActivateBrowser)MemberwiseClone();
            return copy;
        }
    }
}
