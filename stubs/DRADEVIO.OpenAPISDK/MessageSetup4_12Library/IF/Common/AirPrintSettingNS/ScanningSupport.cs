// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AirPrintSettingNS.ScanningSupport, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AirPrintSettingNS
{
    public class ScanningSupport
    {
        public string Enable { get; set; }

        public ScanningSupport Clone()
        {
            ScanningSupport copy = (ScanningSupport)MemberwiseClone();
            return copy;
        }
    }
}
