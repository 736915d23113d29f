// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): sets how the device counts charges for an application.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetChargeConfigurationSettingRequest : SetupRequest
    {
        public string ApplicationID { get; set; }
        public int ApplicationNo { get; set; }
        public ChargeConfigurationSettingInfo ChargeConfigurationSetting { get; set; }

        public bool Send(string ipAddress, string adminPassword)
        {
            return Post(ipAddress, adminPassword, null) != null;
        }
    }
}
