// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS.DateTimeSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS
{
    public class DateTimeSetting
    {
        public string Year { get; set; }
        public string Month { get; set; }
        public string Day { get; set; }
        public string Hour { get; set; }
        public string Minute { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS.TimeZone TimeZone { get; set; }

        public DateTimeSetting Clone()
        {
            DateTimeSetting copy = (DateTimeSetting)MemberwiseClone();
            if (TimeZone != null) copy.TimeZone = TimeZone.Clone();
            return copy;
        }
    }
}
