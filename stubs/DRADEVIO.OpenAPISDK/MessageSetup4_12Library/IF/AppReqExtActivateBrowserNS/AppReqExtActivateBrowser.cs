// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqActivateBrowserNS.ReqActivateBrowser, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtActivateBrowserNS
{
    public class AppReqExtActivateBrowser
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public string WebBrowserFunctionSetting { get; set; }

        public AppReqExtActivateBrowser Clone()
        {
            AppReqExtActivateBrowser copy = (AppReqExtActivateBrowser)MemberwiseClone();
            if (FunctionVersion != null) copy.FunctionVersion = FunctionVersion.Clone();
            return copy;
        }
    }
}
