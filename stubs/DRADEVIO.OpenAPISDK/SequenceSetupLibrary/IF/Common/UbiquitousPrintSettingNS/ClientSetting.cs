// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UbiquitousPrintSettingNS.ClientSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS
{
    public class ClientSetting
    {
        public string Enable { get; set; }
        public string Timeout { get; set; }
        public string PrintProtocolSetting { get; set; }

        public ClientSetting Clone()
        {
            ClientSetting copy = (ClientSetting)MemberwiseClone();
            return copy;
        }
    }
}
