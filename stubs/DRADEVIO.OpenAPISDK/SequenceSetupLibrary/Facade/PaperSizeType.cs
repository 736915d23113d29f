// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): a paper size.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public enum PaperSizeType { A3, A4, B4, IsoA3, IsoA4, IsoA5 }
}
