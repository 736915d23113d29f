// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): whether the panel shows the job start message.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    public enum ShowMessageText { Hidden, Shown }
}
