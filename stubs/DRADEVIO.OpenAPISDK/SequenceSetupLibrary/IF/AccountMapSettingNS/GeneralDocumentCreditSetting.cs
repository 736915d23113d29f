// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the credit of one copied or printed document size on any paper type.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    public class GeneralDocumentCreditSetting
    {
        public int ID { get; set; }
        public ColorTypeCredit ColorTypeCredit { get; set; } = new ColorTypeCredit();
    }
}
