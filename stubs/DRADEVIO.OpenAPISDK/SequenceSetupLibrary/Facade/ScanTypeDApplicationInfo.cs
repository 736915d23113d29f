// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the settings of a scan application whose screens the server sends.
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class ScanTypeDApplicationInfo : ApplicationSettingInfo
    {
        public ScanTypeDApplicationInfo()
        {
            PrimaryServer = new ServerSetting();
            SecondaryServer = new ServerSetting();
            JobNotifyServer = new ServerSetting();
        }

        public ServerSetting PrimaryServer { get; set; }
        public ServerSetting SecondaryServer { get; set; }
        public ServerSetting JobNotifyServer { get; set; }
        public ApplicationAuthenticationType AuthenticationType { get; set; }
        public bool EnableSingleSignOn { get; set; }
        public bool EnableJobNotify { get; set; }
        public bool SkipJobTicketScreen { get; set; }
        public bool GenerateSearchablePDFFileName { get; set; }
        public Mode DefaultMode { get; set; }
    }
}
