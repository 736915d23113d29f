// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the settings an authentication application is registered on the device with.
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class AuthenticationApplicationInfo : ApplicationSettingInfo
    {
        public ServerSetting PrimaryServer { get; set; } = new ServerSetting();
        public ServerSetting SecondaryServer { get; set; } = new ServerSetting();
        public bool EnableAuthentication { get; set; }
        public bool EnableFunctionLimit { get; set; }
        public CounterLimitSetting CounterLimit { get; set; } = new CounterLimitSetting();
        public bool EnableCounterNotify { get; set; }
        public CounterNotifySetting CounterNotify { get; set; } = new CounterNotifySetting();
        public bool EnableDefaultApplication { get; set; }
        public DefaultApplicationSetting DefaultApplication { get; set; } = new DefaultApplicationSetting();
        public bool EnableSingleSignOn { get; set; }
        public bool EnableMyPanel { get; set; }
        public MyPanelSetting MyPanel { get; set; } = new MyPanelSetting();
        public bool DisplayConfirmationScreen { get; set; }
        public bool CacheAuthenticationDeviceData { get; set; }
        public bool EnableNetworkDeviceAuthentication { get; set; }
        public bool EnableCacheFunction { get; set; }
        public AuthenticationScreenSetting AuthenticationScreen { get; set; } = new AuthenticationScreenSetting();
    }
}
