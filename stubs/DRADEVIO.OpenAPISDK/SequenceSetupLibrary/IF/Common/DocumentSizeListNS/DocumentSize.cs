// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DocumentSizeListNS.DocumentSize: one charged document size (mm).
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS
{
    public class DocumentSize
    {
        public DocumentSize() { }

        public DocumentSize(string size)
        {
            Size = size;
        }

        public string Size { get; set; }
    }
}
