// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): sets what users may do while the authentication server cannot be reached.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetServerDownCounterLimitSettingRequest : SetupRequest
    {
        public ServerDownCounterLimitationSettingInfo ServerDownCounterLimitationSettingInfo { get; set; } = new ServerDownCounterLimitationSettingInfo();

        public bool Send(string ipAddress, string adminPassword)
        {
            return Post(ipAddress, adminPassword, null) != null;
        }
    }
}
