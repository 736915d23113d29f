// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "PageStamp.Color" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintPageStampColorSetting
    {
        public PrintStampColorType Default { get; set; }
        public PrintPageStampColorSelectable Selectable { get; set; } = new PrintPageStampColorSelectable();
    }
}
