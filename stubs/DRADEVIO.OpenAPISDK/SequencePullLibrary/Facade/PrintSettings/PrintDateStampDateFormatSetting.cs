// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "DateStamp.DateFormat" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintDateStampDateFormatSetting
    {
        public PrintDateFormatType Default { get; set; }
        public PrintDateStampDateFormatSelectable Selectable { get; set; } = new PrintDateStampDateFormatSelectable();
    }
}
