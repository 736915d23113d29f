// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "DateStamp.TimeFormat" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintDateStampTimeFormatSetting
    {
        public PrintTimeFormatType Default { get; set; }
        public PrintDateStampTimeFormatSelectable Selectable { get; set; } = new PrintDateStampTimeFormatSelectable();
    }
}
