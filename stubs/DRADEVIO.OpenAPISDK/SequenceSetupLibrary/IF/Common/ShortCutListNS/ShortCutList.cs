// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS.ShortCutList, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    public class ShortCutList
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut ShortCut { get; set; }

        public ShortCutList Clone()
        {
            ShortCutList copy = (ShortCutList)MemberwiseClone();
            if (ShortCut != null) copy.ShortCut = ShortCut.Clone();
            return copy;
        }
    }
}
