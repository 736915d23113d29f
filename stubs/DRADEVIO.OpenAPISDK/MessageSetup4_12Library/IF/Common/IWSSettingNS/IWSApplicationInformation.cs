// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IWSSettingNS.IWSApplicationInformation, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IWSSettingNS
{
    public class IWSApplicationInformation
    {
        public System.String Name { get; set; }
        public System.String ID { get; set; }
        public System.String Type { get; set; }

        public IWSApplicationInformation Clone()
        {
            IWSApplicationInformation copy = (IWSApplicationInformation)MemberwiseClone();
            return copy;
        }
    }
}
