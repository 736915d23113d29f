// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetSetupInfoNS.ResGetSetupInfo, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetSetupInfoNS
{
    public class AppResExtGetSetupInfo
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS.Result Result { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetSetupInfoNS.SetupInfo SetupInfo { get; set; }

        public AppResExtGetSetupInfo Clone()
        {
            AppResExtGetSetupInfo copy = (AppResExtGetSetupInfo)MemberwiseClone();
            if (Result != null) copy.Result = Result.Clone();
            if (SetupInfo != null) copy.SetupInfo = SetupInfo.Clone();
            return copy;
        }
    }
}
