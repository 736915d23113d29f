// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the credits of a copied or printed document per colour mode.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    public class ColorTypeCredit
    {
        public SimplexDuplexCredit Black { get; set; } = new SimplexDuplexCredit();
        public SimplexDuplexCredit FullColor { get; set; } = new SimplexDuplexCredit();
        public SimplexDuplexCredit MonoColor { get; set; } = new SimplexDuplexCredit();
        public SimplexDuplexCredit NoImage { get; set; } = new SimplexDuplexCredit();
    }
}
