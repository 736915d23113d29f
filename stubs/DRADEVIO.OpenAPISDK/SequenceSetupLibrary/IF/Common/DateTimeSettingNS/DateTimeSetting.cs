// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS.DateTimeSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DateTimeSettingNS
{
    public class DateTimeSetting
    {
        public string Year { get; set; }
        public string Month { get; set; }
        public string Day { get; set; }
        public string Hour { get; set; }
        public string Minute { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS.TimeZone TimeZone { get; set; }

        public DateTimeSetting Clone()
        {
            DateTimeSetting copy = (DateTimeSetting)MemberwiseClone();
            if (TimeZone != null) copy.TimeZone = TimeZone.Clone();
            return copy;
        }
    }
}
