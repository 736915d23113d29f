// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BonjourSettingNS.BonjourSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.BonjourSettingNS
{
    public class BonjourSetting
    {
        public string Enable { get; set; }
        public string BonjourName { get; set; }

        public BonjourSetting Clone()
        {
            BonjourSetting copy = (BonjourSetting)MemberwiseClone();
            return copy;
        }
    }
}
