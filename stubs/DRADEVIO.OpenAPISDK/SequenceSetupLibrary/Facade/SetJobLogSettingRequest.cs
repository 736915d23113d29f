// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): sets the device's job log setting.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetJobLogSettingRequest : SetupRequest
    {
        public SetJobLogSettingRequest()
        {
            JobLogSetting = new JobLogSetting();
        }

        public JobLogSetting JobLogSetting { get; set; }

        public bool Send(string ipAddress, string adminPassword)
        {
            return Post(ipAddress, adminPassword, null) != null;
        }
    }
}
