// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): how the device logs a user out.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class LogoutSetting
    {
        public bool DisplayConfirmationScreen { get; set; }
    }
}
