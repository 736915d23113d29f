// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintLimitationNS.Color, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS
{
    public class Color
    {
        public string Entry { get; set; }
        public string Limit { get; set; }

        public Color Clone()
        {
            Color copy = (Color)MemberwiseClone();
            return copy;
        }
    }
}
