// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the charge of one scan colour mode per destination.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    public class ScanTargetCharge
    {
        public decimal NetworkFax { get; set; }
        public decimal Pull { get; set; }
        public decimal Push { get; set; }
    }
}
