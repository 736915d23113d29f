// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the custom button at the upper right of the authentication screen.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class CustomButtonSetting
    {
        public bool Enable { get; set; }
    }
}
