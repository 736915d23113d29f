// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IWSSettingNS.BackgroundSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IWSSettingNS
{
    public class BackgroundSetting
    {
        public string Enable { get; set; }
        public string ApplicationID { get; set; }

        public BackgroundSetting Clone()
        {
            BackgroundSetting copy = (BackgroundSetting)MemberwiseClone();
            return copy;
        }
    }
}
