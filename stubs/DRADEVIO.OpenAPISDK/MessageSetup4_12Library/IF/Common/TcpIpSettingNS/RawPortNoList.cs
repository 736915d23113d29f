// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.TcpIpSettingNS.RawPortNoList, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.TcpIpSettingNS
{
    public class RawPortNoList
    {
        public string ArraySize { get; set; }

        public RawPortNoList Clone()
        {
            RawPortNoList copy = (RawPortNoList)MemberwiseClone();
            return copy;
        }
    }
}
