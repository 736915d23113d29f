// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): sets the device's cache function setting.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetCacheFunctionSettingRequest : SetupRequest
    {
        public SetCacheFunctionSettingRequest()
        {
            CacheFunctionSetting = new CacheFunctionSetting();
        }

        public CacheFunctionSetting CacheFunctionSetting { get; set; }

        public bool Send(string ipAddress, string adminPassword)
        {
            return Post(ipAddress, adminPassword, null) != null;
        }
    }
}
