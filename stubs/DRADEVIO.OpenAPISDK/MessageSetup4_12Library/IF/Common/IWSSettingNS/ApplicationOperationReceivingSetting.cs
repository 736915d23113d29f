// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IWSSettingNS.ApplicationOperationReceivingSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IWSSettingNS
{
    public class ApplicationOperationReceivingSetting
    {
        public string Enable { get; set; }
        public string LoginName { get; set; }
        public string Password { get; set; }

        public ApplicationOperationReceivingSetting Clone()
        {
            ApplicationOperationReceivingSetting copy = (ApplicationOperationReceivingSetting)MemberwiseClone();
            return copy;
        }
    }
}
