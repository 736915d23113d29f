// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "OutputStyle" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintOutputStyleSetting
    {
        public bool Visible { get; set; }
        public bool AllowEdit { get; set; }
        public PrintOutputStyleType Default { get; set; }
        public PrintOutputStyleSelectable Selectable { get; set; } = new PrintOutputStyleSelectable();
    }
}
