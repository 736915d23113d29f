// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "Staple" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintStapleSetting
    {
        public bool Visible { get; set; }
        public bool AllowEdit { get; set; }
        public PrintStapleType Default { get; set; }
        public PrintStapleSelectable Selectable { get; set; } = new PrintStapleSelectable();
    }
}
