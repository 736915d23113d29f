// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkFaxSettingNS.NetworkFaxSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetworkFaxSettingNS
{
    public class NetworkFaxSetting
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetworkFaxSettingNS.IpAddressFax IpAddressFax { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetworkFaxSettingNS.SipFax SipFax { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetworkFaxSettingNS.InternetFax InternetFax { get; set; }

        public NetworkFaxSetting Clone()
        {
            NetworkFaxSetting copy = (NetworkFaxSetting)MemberwiseClone();
            if (IpAddressFax != null) copy.IpAddressFax = IpAddressFax.Clone();
            if (SipFax != null) copy.SipFax = SipFax.Clone();
            if (InternetFax != null) copy.InternetFax = InternetFax.Clone();
            return copy;
        }
    }
}
