// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS.LegicSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertDeviceSettingNS
{
    public class LegicSetting
    {
        public String Stamp { get; set; }
        public String PID { get; set; }

        public LegicSetting Clone()
        {
            LegicSetting copy = (LegicSetting)MemberwiseClone();
            return copy;
        }
    }
}
