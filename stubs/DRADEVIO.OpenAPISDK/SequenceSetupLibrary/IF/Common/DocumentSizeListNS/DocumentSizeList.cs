// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DocumentSizeListNS.DocumentSizeList, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS
{
    public class DocumentSizeList
    {
        public string ArraySize { get; set; }
        public DocumentSize[] DocumentSize { get; set; } = new DocumentSize[0];

        /// <summary>Appends the size and counts it in ArraySize.</summary>
        public void Add(DocumentSize documentSize)
        {
            DocumentSize[] sizes = DocumentSize ?? new DocumentSize[0];
            Array.Resize(ref sizes, sizes.Length + 1);
            sizes[sizes.Length - 1] = documentSize;
            DocumentSize = sizes;
            ArraySize = sizes.Length.ToString();
        }

        public DocumentSizeList Clone()
        {
            DocumentSizeList copy = (DocumentSizeList)MemberwiseClone();
            if (DocumentSize != null) copy.DocumentSize = (DocumentSize[])DocumentSize.Clone();
            return copy;
        }
    }
}
