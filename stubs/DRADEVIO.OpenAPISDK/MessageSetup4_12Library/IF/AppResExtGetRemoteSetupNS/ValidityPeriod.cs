// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS.ValidityPeriod, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS
{
    public class ValidityPeriod
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DateNS.Date StartDate { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DateNS.Date EndDate { get; set; }

        public ValidityPeriod Clone()
        {
            ValidityPeriod copy = (ValidityPeriod)MemberwiseClone();
            if (StartDate != null) copy.StartDate = StartDate.Clone();
            if (EndDate != null) copy.EndDate = EndDate.Clone();
            return copy;
        }
    }
}
