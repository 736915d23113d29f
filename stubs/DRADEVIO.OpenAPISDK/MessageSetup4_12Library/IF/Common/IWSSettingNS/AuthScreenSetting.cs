// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IWSSettingNS.AuthScreenSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IWSSettingNS
{
    public class AuthScreenSetting
    {
        public string Enable { get; set; }
        public string ApplicationID { get; set; }

        public AuthScreenSetting Clone()
        {
            AuthScreenSetting copy = (AuthScreenSetting)MemberwiseClone();
            return copy;
        }
    }
}
