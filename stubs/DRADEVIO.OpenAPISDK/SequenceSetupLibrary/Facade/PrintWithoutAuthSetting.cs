// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): whether the device prints jobs that carry no authentication.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class PrintWithoutAuthSetting
    {
        public bool Allow { get; set; }
    }
}
