// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "CopyProtect.Pattern.DistributionNumber" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintCopyProtectPatternDistributionNumberSetting
    {
        public PrintCopyProtectDistributionNumberType Default { get; set; }
        public int Number { get; set; }
        public PrintCopyProtectPatternDistributionNumberSelectable Selectable { get; set; } = new PrintCopyProtectPatternDistributionNumberSelectable();
    }
}
