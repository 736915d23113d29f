// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the credit of one scan colour mode per destination.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    public class ScanTargetCredit
    {
        public decimal NetWorkFax { get; set; }
        public decimal Pull { get; set; }
        public decimal Push { get; set; }
    }
}
