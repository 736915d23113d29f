// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintLimitationNS.Monochrome, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS
{
    public class Monochrome
    {
        public string Entry { get; set; }
        public string Limit { get; set; }

        public Monochrome Clone()
        {
            Monochrome copy = (Monochrome)MemberwiseClone();
            return copy;
        }
    }
}
