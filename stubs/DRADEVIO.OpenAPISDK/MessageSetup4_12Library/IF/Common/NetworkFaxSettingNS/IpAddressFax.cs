// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkFaxSettingNS.IpAddressFax, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetworkFaxSettingNS
{
    public class IpAddressFax
    {
        public String Enable { get; set; }

        public IpAddressFax Clone()
        {
            IpAddressFax copy = (IpAddressFax)MemberwiseClone();
            return copy;
        }
    }
}
