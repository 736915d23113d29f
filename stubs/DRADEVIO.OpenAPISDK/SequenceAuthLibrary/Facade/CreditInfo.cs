// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): a user's credit as the device asks for it and returns it.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public class CreditInfo
    {
        public CreditCharge Charge { get; set; } = new CreditCharge();
    }
}
