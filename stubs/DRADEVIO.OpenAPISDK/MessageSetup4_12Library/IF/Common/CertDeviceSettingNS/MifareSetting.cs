// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS.MifareSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertDeviceSettingNS
{
    public class MifareSetting
    {
        public String Key { get; set; }
        public String MIFARE1 { get; set; }
        public String MIFARE2 { get; set; }
        public String BlockNo { get; set; }

        public MifareSetting Clone()
        {
            MifareSetting copy = (MifareSetting)MemberwiseClone();
            return copy;
        }
    }
}
