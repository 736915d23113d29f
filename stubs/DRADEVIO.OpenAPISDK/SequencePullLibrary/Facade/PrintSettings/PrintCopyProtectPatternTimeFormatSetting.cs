// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "CopyProtect.Pattern.TimeFormat" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintCopyProtectPatternTimeFormatSetting
    {
        public PrintTimeFormatType Default { get; set; }
        public PrintCopyProtectPatternTimeFormatSelectable Selectable { get; set; } = new PrintCopyProtectPatternTimeFormatSelectable();
    }
}
