// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): sets the device's default panel.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetDefaultPanelSettingRequest : SetupRequest
    {
        public DefaultPanelSettingInfo DefaultPanel { get; set; }

        public bool Send(string ipAddress, string adminPassword)
        {
            return Post(ipAddress, adminPassword, null) != null;
        }
    }
}
