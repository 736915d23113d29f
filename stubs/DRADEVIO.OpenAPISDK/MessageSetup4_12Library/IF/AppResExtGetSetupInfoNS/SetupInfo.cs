// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetSetupInfoNS.SetupInfo, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetSetupInfoNS
{
    public class SetupInfo
    {
        public String GroupNo { get; set; }

        public SetupInfo Clone()
        {
            SetupInfo copy = (SetupInfo)MemberwiseClone();
            return copy;
        }
    }
}
