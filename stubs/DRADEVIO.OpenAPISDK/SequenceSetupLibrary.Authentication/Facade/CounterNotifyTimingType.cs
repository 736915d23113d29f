// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): when the device reports a job's counters.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public enum CounterNotifyTimingType { Post, Next, Confirmation }
}
