// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the charge of one scanned document size.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    public class ScanDocumentChargeSetting
    {
        public int ID { get; set; }
        public ScanColorChargeSetting ColorType { get; set; } = new ScanColorChargeSetting();
    }
}
