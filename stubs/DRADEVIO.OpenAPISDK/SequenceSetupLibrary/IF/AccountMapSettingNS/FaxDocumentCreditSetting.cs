// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the credit of one faxed document size per resolution.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    public class FaxDocumentCreditSetting
    {
        public int ID { get; set; }
        public decimal Standard { get; set; }
        public decimal Fine { get; set; }
        public decimal SuperFine { get; set; }
        public decimal UltraFine { get; set; }
    }
}
