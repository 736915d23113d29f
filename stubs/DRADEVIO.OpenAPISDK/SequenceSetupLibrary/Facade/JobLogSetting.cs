// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): whether and which job logs the device keeps.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class JobLogSetting
    {
        public bool Enable { get; set; }
        public FullSettingOperation FullSettingOperation { get; set; }
        public bool ObtainAccountLogInfo { get; set; }
        public bool ObtainAuditLogInfo { get; set; }
        public bool ObtainCompleteLogInfo { get; set; }
    }
}
