// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the mode a scan application's screen starts in.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public enum Mode
    {
        Character,
        Image,
    }
}
