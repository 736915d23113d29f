// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): a document size the device charges by.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class DocumentSize
    {
        public PaperSizeType PaperSize { get; set; }
    }
}
