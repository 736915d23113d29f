// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LimitationNS.BoxLimitation, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LimitationNS
{
    public class BoxLimitation
    {

        public BoxLimitation Clone()
        {
            BoxLimitation copy = (BoxLimitation)MemberwiseClone();
            return copy;
        }
    }
}
