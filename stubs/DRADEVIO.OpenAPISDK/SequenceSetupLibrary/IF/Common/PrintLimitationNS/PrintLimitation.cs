// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintLimitationNS.PrintLimitation, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS
{
    public class PrintLimitation
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS.Total Total { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS.Color Color { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS.Monochrome Monochrome { get; set; }

        public PrintLimitation Clone()
        {
            PrintLimitation copy = (PrintLimitation)MemberwiseClone();
            if (Total != null) copy.Total = Total.Clone();
            if (Color != null) copy.Color = Color.Clone();
            if (Monochrome != null) copy.Monochrome = Monochrome.Clone();
            return copy;
        }
    }
}
