// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): what a default panel shortcut opens.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public enum ShortcutType
    {
        None,
        OpenAPIApplication,
    }
}
