// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): what users may do while the authentication server cannot be reached.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class ServerDownCounterLimitationSettingInfo
    {
        public bool Enable { get; set; }
        public bool OverwriteUserInformation { get; set; }
        public ChargeLimitInfo Charge { get; set; }
        public BoxLimitInfo UserBox { get; set; }
    }
}
