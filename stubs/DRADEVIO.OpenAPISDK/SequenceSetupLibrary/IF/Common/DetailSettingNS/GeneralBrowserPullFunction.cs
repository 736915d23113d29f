// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.GeneralBrowserPullFunction, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    public class GeneralBrowserPullFunction
    {
        public string AppNode { get; set; }
        public string WithRelayServerAuthentication { get; set; }

        public GeneralBrowserPullFunction Clone()
        {
            GeneralBrowserPullFunction copy = (GeneralBrowserPullFunction)MemberwiseClone();
            return copy;
        }
    }
}
