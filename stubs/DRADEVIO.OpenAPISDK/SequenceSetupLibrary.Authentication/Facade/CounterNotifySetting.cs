// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): when the device reports counters to the application.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class CounterNotifySetting
    {
        public CounterNotifyTimingType NotifyTiming { get; set; }
        public SpecialUserCounterNotificationType SpecialUserCounterNotification { get; set; }
    }
}
