// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkDetailSettingNS.NetworkDetailSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetworkDetailSettingNS
{
    public class NetworkDetailSetting
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetworkDetailSettingNS.LpdSetting LpdSetting { get; set; }

        public NetworkDetailSetting Clone()
        {
            NetworkDetailSetting copy = (NetworkDetailSetting)MemberwiseClone();
            if (LpdSetting != null) copy.LpdSetting = LpdSetting.Clone();
            return copy;
        }
    }
}
