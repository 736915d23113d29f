// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the credit limit of the authentication application.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class CreditLimitSetting
    {
        public DisplayBalanceSetting DisplayBalance { get; set; } = new DisplayBalanceSetting();
    }
}
