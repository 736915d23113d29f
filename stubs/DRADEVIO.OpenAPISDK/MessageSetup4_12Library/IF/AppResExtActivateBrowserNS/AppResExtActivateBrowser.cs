// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResActivateBrowserNS.ResActivateBrowser, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtActivateBrowserNS
{
    public class AppResExtActivateBrowser
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS.Result Result { get; set; }
        public String RebootType { get; set; }

        public AppResExtActivateBrowser Clone()
        {
            AppResExtActivateBrowser copy = (AppResExtActivateBrowser)MemberwiseClone();
            if (FunctionVersion != null) copy.FunctionVersion = FunctionVersion.Clone();
            if (Result != null) copy.Result = Result.Clone();
            return copy;
        }
    }
}
