// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AppleTalkSettingNS.AppleTalkSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AppleTalkSettingNS
{
    public class AppleTalkSetting
    {
        public string Enable { get; set; }
        public string PrinterName { get; set; }
        public string ZoneName { get; set; }

        public AppleTalkSetting Clone()
        {
            AppleTalkSetting copy = (AppleTalkSetting)MemberwiseClone();
            return copy;
        }
    }
}
