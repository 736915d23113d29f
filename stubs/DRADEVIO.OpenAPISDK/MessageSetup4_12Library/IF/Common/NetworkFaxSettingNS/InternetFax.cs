// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkFaxSettingNS.InternetFax, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetworkFaxSettingNS
{
    public class InternetFax
    {
        public string Enable { get; set; }

        public InternetFax Clone()
        {
            InternetFax copy = (InternetFax)MemberwiseClone();
            return copy;
        }
    }
}
