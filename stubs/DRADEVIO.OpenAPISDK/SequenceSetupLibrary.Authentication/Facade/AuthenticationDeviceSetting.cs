// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): a card reader the authentication screen accepts, and the inputs a login through it leaves unused.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class AuthenticationDeviceSetting
    {
        public string Product { get; set; }
        public string Manufacturer { get; set; }
        public string FirmwareVersion { get; set; }
        public string SerialNumber { get; set; }
        public InputControlCollection DisusedInputControls { get; set; } = new InputControlCollection();
    }
}
