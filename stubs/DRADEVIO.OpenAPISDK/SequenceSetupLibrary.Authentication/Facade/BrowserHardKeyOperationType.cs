// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): a hard key either keeps the browser application shown (Hold) or leaves it for its own function.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public enum BrowserHardKeyOperationType { Release, Hold }
}
