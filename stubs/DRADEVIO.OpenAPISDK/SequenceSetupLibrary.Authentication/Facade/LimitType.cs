// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): how the device limits a user's use.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public enum LimitType { UseLCAmountPlan, CreditLimit, Credit }
}
