// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS.Card, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertDeviceSettingNS
{
    public class Card
    {
        public string CardType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertDeviceSettingNS.SsfcSetting SsfcSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertDeviceSettingNS.LegicSetting LegicSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertDeviceSettingNS.MifareSetting MifareSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertDeviceSettingNS.HIDSetting HIDSetting { get; set; }
        public string Movement { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertDeviceSettingNS.UsbDeviceSetting UsbDeviceSetting { get; set; }

        public Card Clone()
        {
            Card copy = (Card)MemberwiseClone();
            if (SsfcSetting != null) copy.SsfcSetting = SsfcSetting.Clone();
            if (LegicSetting != null) copy.LegicSetting = LegicSetting.Clone();
            if (MifareSetting != null) copy.MifareSetting = MifareSetting.Clone();
            if (HIDSetting != null) copy.HIDSetting = HIDSetting.Clone();
            if (UsbDeviceSetting != null) copy.UsbDeviceSetting = UsbDeviceSetting.Clone();
            return copy;
        }
    }
}
