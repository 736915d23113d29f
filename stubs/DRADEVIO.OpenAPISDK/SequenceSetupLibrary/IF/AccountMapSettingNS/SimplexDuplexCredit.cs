// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the credit of one colour mode, one-sided and two-sided.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    public class SimplexDuplexCredit
    {
        public decimal Simplex { get; set; }
        public decimal Duplex { get; set; }
    }
}
