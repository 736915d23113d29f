// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetWareSettingNS.NetWareSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetWareSettingNS
{
    public class NetWareSetting
    {

        public NetWareSetting Clone()
        {
            NetWareSetting copy = (NetWareSetting)MemberwiseClone();
            return copy;
        }
    }
}
