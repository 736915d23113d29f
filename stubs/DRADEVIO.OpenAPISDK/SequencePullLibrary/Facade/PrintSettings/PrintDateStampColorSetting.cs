// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "DateStamp.Color" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintDateStampColorSetting
    {
        public PrintStampColorType Default { get; set; }
        public PrintDateStampColorSelectable Selectable { get; set; } = new PrintDateStampColorSelectable();
    }
}
