// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "PageStamp.Position" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintPageStampPositionSetting
    {
        public PrintStampPositionType Default { get; set; }
        public PrintPageStampPositionSelectable Selectable { get; set; } = new PrintPageStampPositionSelectable();
    }
}
