// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the charge of one faxed document size per resolution.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    public class FaxDocumentChargeSetting
    {
        public int ID { get; set; }
        public decimal Standard { get; set; }
        public decimal Fine { get; set; }
        public decimal SuperFine { get; set; }
        public decimal UltraFine { get; set; }
    }
}
