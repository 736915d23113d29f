// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintLimitationNS.Total, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS
{
    public class Total
    {
        public string Entry { get; set; }
        public string Limit { get; set; }

        public Total Clone()
        {
            Total copy = (Total)MemberwiseClone();
            return copy;
        }
    }
}
