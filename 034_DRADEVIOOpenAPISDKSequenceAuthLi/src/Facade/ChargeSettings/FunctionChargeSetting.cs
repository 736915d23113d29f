// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the charge setting of one function.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    public class FunctionChargeSetting
    {
        public bool Enabled { get; set; }
    }
}
