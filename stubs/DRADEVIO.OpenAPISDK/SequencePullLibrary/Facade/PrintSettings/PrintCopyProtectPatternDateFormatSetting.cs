// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "CopyProtect.Pattern.DateFormat" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintCopyProtectPatternDateFormatSetting
    {
        public PrintDateFormatType Default { get; set; }
        public PrintCopyProtectPatternDateFormatSelectable Selectable { get; set; } = new PrintCopyProtectPatternDateFormatSelectable();
    }
}
