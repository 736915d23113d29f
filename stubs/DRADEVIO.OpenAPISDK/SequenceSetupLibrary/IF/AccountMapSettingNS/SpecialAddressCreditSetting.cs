// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the credit of a job sent to one of the special addresses (by its ID).
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    public class SpecialAddressCreditSetting
    {
        public int ID { get; set; }
        public decimal Credit { get; set; }
    }
}
