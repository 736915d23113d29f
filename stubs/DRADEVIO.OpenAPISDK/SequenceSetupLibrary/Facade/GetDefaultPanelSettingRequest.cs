// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): asks the device for its default panel.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class GetDefaultPanelSettingRequest : SetupRequest
    {
        /// <summary>The default panel, or null (NackError).</summary>
        public DefaultPanelSettingInfo Send(string ipAddress, string adminPassword)
        {
            var reply = Post(ipAddress, adminPassword, null);
            return reply == null ? null : Result<DefaultPanelSettingInfo>(reply, "DefaultPanel") ?? new DefaultPanelSettingInfo();
        }
    }
}
