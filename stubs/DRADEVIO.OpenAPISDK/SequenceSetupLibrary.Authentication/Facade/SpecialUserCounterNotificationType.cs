// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): whether the counters of special users are notified added up or one by one.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public enum SpecialUserCounterNotificationType { Separated, Cumulative }
}
