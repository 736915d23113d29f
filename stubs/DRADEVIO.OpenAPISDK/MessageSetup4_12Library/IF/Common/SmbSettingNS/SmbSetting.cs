// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SmbSettingNS.SmbSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SmbSettingNS
{
    public class SmbSetting
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SmbSettingNS.SmbPrintSetting SmbPrintSetting { get; set; }

        public SmbSetting Clone()
        {
            SmbSetting copy = (SmbSetting)MemberwiseClone();
            if (SmbPrintSetting != null) copy.SmbPrintSetting = SmbPrintSetting.Clone();
            return copy;
        }
    }
}
