// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the charged document sizes, kept in the order of their paper size.
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SortedDocumentSizeCollection : List<DocumentSize>
    {
        public new void Add(DocumentSize item)
        {
            int i = FindIndex(d => d.PaperSize > item.PaperSize);
            Insert(i < 0 ? Count : i, item);
        }
    }
}
