// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the settings an authentication application that shows its login in the panel browser is registered with.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class AuthenticationBrowserApplicationInfo : AuthenticationApplicationInfo
    {
        public BrowserSetting Browser { get; set; } = new BrowserSetting();
        public ProxySetting ApplicationProxy { get; set; } = new ProxySetting();
        public BrowserHardKeySetting BrowserHardKey { get; set; } = new BrowserHardKeySetting();
        /// <summary>The device tells the application when a user logs out.</summary>
        public bool EnableLogoutNotification { get; set; }
        /// <summary>A user with administrator rights logs in with them.</summary>
        public bool EnableAdminPrivilegeLoginUse { get; set; }
    }
}
