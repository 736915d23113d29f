// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): switches the device's relay (server) authentication and the public user rules.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class ChangeAuthenticationSettingRequest : SetupRequest
    {
        public bool RelayAuthentication { get; set; }
        public bool AllowBoxAdmin { get; set; }
        public bool AllowPublicUser { get; set; }
        public bool AllowChangePublicUserSetting { get; set; }
        public bool LoginPublicUserAfterLogout { get; set; }

        public bool Send(string ipAddress, string adminPassword)
        {
            return Post(ipAddress, adminPassword, null) != null;
        }
    }
}
