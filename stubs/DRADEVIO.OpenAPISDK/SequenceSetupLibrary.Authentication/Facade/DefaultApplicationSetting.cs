// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): whether users may change their default application.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class DefaultApplicationSetting
    {
        public bool AllowUserEdit { get; set; }
    }
}
