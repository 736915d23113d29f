// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "CopyProtect.Pattern.DistributionNumber" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintCopyProtectPatternDistributionNumberSelectable
    {
        public bool NumberOnly { get; set; }
        public bool PutZerosInFront { get; set; }
    }
}
