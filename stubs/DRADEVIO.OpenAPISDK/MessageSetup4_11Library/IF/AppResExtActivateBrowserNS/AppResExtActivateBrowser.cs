// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_11Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResActivateBrowserNS.ResActivateBrowser, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtActivateBrowserNS
{
    public class AppResExtActivateBrowser
    {

        public AppResExtActivateBrowser Clone()
        {
            AppResExtActivateBrowser copy = (AppResExtActivateBrowser)MemberwiseClone();
            return copy;
        }
    }
}
