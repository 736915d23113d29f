// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS.CertDeviceSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertDeviceSettingNS
{
    public class CertDeviceSetting
    {
        public String AuthenticationDeviceType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertDeviceSettingNS.Card Card { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertDeviceSettingNS.Biometrics Biometrics { get; set; }

        public CertDeviceSetting Clone()
        {
            CertDeviceSetting copy = (CertDeviceSetting)MemberwiseClone();
            if (Card != null) copy.Card = Card.Clone();
            if (Biometrics != null) copy.Biometrics = Biometrics.Clone();
            return copy;
        }
    }
}
