// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): which balance the panel shows.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public enum DisplayBalanceType { Credit, Notify, BeforeReleaseConfirmation }
}
