// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the charges of a copied or printed document per colour mode.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    public class ColorChargeSetting
    {
        public SimplexDuplexCharge Black { get; set; } = new SimplexDuplexCharge();
        public SimplexDuplexCharge FullColor { get; set; } = new SimplexDuplexCharge();
        public SimplexDuplexCharge MonoColor { get; set; } = new SimplexDuplexCharge();
        public SimplexDuplexCharge NoImage { get; set; } = new SimplexDuplexCharge();
    }
}
