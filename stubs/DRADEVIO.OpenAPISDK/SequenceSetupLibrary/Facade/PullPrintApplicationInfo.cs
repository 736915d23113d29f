// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the settings of a pull print application.
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class PullPrintApplicationInfo : ApplicationSettingInfo
    {
        public PullPrintApplicationInfo()
        {
            PrimaryServer = new ServerSetting();
            SecondaryServer = new ServerSetting();
            JobNotifyServer = new ServerSetting();
            ApplicationProxy = new ProxySetting();
        }

        public ServerSetting PrimaryServer { get; set; }
        public ServerSetting SecondaryServer { get; set; }
        public ServerSetting JobNotifyServer { get; set; }
        public ProxySetting ApplicationProxy { get; set; }
        public string AppNode { get; set; }
        public ApplicationAuthenticationType AuthenticationType { get; set; }
        public bool EnableSingleSignOn { get; set; }
        public bool EnableJobNotify { get; set; }
        public bool WithRelayServerAuthentication { get; set; }
    }
}
