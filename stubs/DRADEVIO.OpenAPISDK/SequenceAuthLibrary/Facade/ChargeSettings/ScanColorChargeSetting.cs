// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the charges of a scanned document per colour mode.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    public class ScanColorChargeSetting
    {
        public ScanTargetCharge Black { get; set; } = new ScanTargetCharge();
        public ScanTargetCharge FullColor { get; set; } = new ScanTargetCharge();
        public ScanTargetCharge GrayScale { get; set; } = new ScanTargetCharge();
    }
}
