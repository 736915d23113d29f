// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.TcpSocketSettingNS.TcpSocketSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.TcpSocketSettingNS
{
    public class TcpSocketSetting
    {
        public String Enable { get; set; }
        public String UseSsl { get; set; }
        public String PortNo { get; set; }
        public String SslPortNo { get; set; }

        public TcpSocketSetting Clone()
        {
            TcpSocketSetting copy = (TcpSocketSetting)MemberwiseClone();
            return copy;
        }
    }
}
