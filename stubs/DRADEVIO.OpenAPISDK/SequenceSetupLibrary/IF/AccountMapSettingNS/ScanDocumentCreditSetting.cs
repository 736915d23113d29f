// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the credit of one scanned document size.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    public class ScanDocumentCreditSetting
    {
        public int ID { get; set; }
        public ScanColorTypeCredit ColorTypeCredit { get; set; } = new ScanColorTypeCredit();
    }
}
