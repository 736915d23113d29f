// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS.HIDSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertDeviceSettingNS
{
    public class HIDSetting
    {
        public string BlockNo { get; set; }
        public string StartPosition { get; set; }
        public string ID { get; set; }

        public HIDSetting Clone()
        {
            HIDSetting copy = (HIDSetting)MemberwiseClone();
            return copy;
        }
    }
}
