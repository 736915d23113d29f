// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "Color" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintColorSetting
    {
        public bool Visible { get; set; }
        public bool AllowEdit { get; set; }
        public PrintColorType Default { get; set; }
        public PrintColorSelectable Selectable { get; set; } = new PrintColorSelectable();
    }
}
