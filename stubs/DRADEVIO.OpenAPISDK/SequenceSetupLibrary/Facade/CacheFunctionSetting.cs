// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): whether the device keeps authentication data to log users in while the server is down.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class CacheFunctionSetting
    {
        public bool Enable { get; set; }
        public bool EnableConnectionRetryInterval { get; set; }
        public int ConnectionRetryIntervalTime { get; set; }
        public bool CacheInfoValidateSetting { get; set; }
        public int CacheInfoValidatePeriod { get; set; }
        public bool OverwriteUserInformation { get; set; }
    }
}
