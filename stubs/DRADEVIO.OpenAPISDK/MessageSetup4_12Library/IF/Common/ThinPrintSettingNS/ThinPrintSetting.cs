// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ThinPrintSettingNS.ThinPrintSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ThinPrintSettingNS
{
    public class ThinPrintSetting
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ThinPrintSettingNS.PrintClientSetting PrintClientSetting { get; set; }

        public ThinPrintSetting Clone()
        {
            ThinPrintSetting copy = (ThinPrintSetting)MemberwiseClone();
            if (PrintClientSetting != null) copy.PrintClientSetting = PrintClientSetting.Clone();
            return copy;
        }
    }
}
