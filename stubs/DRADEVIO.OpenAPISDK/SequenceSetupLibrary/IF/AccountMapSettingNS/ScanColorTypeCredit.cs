// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the credits of a scanned document per colour mode.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    public class ScanColorTypeCredit
    {
        public ScanTargetCredit Black { get; set; } = new ScanTargetCredit();
        public ScanTargetCredit FullColor { get; set; } = new ScanTargetCredit();
        public ScanTargetCredit GrayScale { get; set; } = new ScanTargetCredit();
    }
}
