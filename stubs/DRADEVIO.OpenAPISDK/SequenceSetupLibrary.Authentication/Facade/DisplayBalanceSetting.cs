// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): whether and which balance the panel shows.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class DisplayBalanceSetting
    {
        public bool Enable { get; set; }
        public DisplayBalanceType DisplayBalanceType { get; set; }
    }
}
