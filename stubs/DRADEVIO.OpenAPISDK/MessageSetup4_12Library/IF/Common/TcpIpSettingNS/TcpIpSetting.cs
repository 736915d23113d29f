// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.TcpIpSettingNS.TcpIpSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.TcpIpSettingNS
{
    public class TcpIpSetting
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.TcpIpSettingNS.RawPortNoList RawPortNoList { get; set; }

        public TcpIpSetting Clone()
        {
            TcpIpSetting copy = (TcpIpSetting)MemberwiseClone();
            if (RawPortNoList != null) copy.RawPortNoList = RawPortNoList.Clone();
            return copy;
        }
    }
}
