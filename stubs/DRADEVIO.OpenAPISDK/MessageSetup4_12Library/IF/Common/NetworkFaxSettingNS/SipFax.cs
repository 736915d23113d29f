// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkFaxSettingNS.SipFax, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetworkFaxSettingNS
{
    public class SipFax
    {
        public string Enable { get; set; }
        public string IpAddress { get; set; }
        public string PortNo { get; set; }

        public SipFax Clone()
        {
            SipFax copy = (SipFax)MemberwiseClone();
            return copy;
        }
    }
}
