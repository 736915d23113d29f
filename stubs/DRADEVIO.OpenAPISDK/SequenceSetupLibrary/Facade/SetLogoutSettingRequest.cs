// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): sets the device's logout setting.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetLogoutSettingRequest : SetupRequest
    {
        public SetLogoutSettingRequest()
        {
            LogoutSetting = new LogoutSetting();
        }

        public LogoutSetting LogoutSetting { get; set; }

        public bool Send(string ipAddress, string adminPassword)
        {
            return Post(ipAddress, adminPassword, null) != null;
        }
    }
}
