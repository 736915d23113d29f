// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BmlinksSettingNS.BmlinksSetupPlace, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.BmlinksSettingNS
{
    public class BmlinksSetupPlace
    {
        public string Country { get; set; }
        public string Organization { get; set; }
        public string Branch { get; set; }
        public string Building { get; set; }
        public string Floor { get; set; }
        public string Block { get; set; }

        public BmlinksSetupPlace Clone()
        {
            BmlinksSetupPlace copy = (BmlinksSetupPlace)MemberwiseClone();
            return copy;
        }
    }
}
