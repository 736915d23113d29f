// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS.UsbDeviceSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertDeviceSettingNS
{
    public class UsbDeviceSetting
    {
        public System.String VendorID { get; set; }
        public System.String ProductID { get; set; }

        public UsbDeviceSetting Clone()
        {
            UsbDeviceSetting copy = (UsbDeviceSetting)MemberwiseClone();
            return copy;
        }
    }
}
