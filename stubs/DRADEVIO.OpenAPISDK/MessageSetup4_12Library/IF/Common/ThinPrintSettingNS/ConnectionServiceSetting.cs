// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ThinPrintSettingNS.ConnectionServiceSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ThinPrintSettingNS
{
    public class ConnectionServiceSetting
    {
        public String ConnectionServerAddress { get; set; }
        public String ConnectionServerPortNo { get; set; }
        public String AYTInterval { get; set; }
        public String ClientID { get; set; }
        public String AuthenticationKey { get; set; }

        public ConnectionServiceSetting Clone()
        {
            ConnectionServiceSetting copy = (ConnectionServiceSetting)MemberwiseClone();
            return copy;
        }
    }
}
