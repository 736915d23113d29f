// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the settings of a job management (job log) application.
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class JobManagementApplicationInfo : ApplicationSettingInfo
    {
        public JobManagementApplicationInfo()
        {
            ServerSetting = new ServerSetting();
        }

        public ServerSetting ServerSetting { get; set; }
        public bool NotifyNearFullInfo { get; set; }
    }
}
