// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS.TimeZone, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS
{
    public class TimeZone
    {
        public string Hour { get; set; }
        public string Minute { get; set; }

        public TimeZone Clone()
        {
            TimeZone copy = (TimeZone)MemberwiseClone();
            return copy;
        }
    }
}
