// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DocumentSizeListNS.DocumentSizeList, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS
{
    public class DocumentSizeList
    {
        public string ArraySize { get; set; }

        public DocumentSizeList Clone()
        {
            DocumentSizeList copy = (DocumentSizeList)MemberwiseClone();
            return copy;
        }
    }
}
