// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebDAVSettingNS.InitPasswordSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebDAVSettingNS
{
    public class InitPasswordSetting
    {
        public string Initialize { get; set; }
        public string Value { get; set; }

        public InitPasswordSetting Clone()
        {
            InitPasswordSetting copy = (InitPasswordSetting)MemberwiseClone();
            return copy;
        }
    }
}
