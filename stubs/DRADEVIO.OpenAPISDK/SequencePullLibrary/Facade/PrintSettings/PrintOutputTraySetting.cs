// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "OutputTray" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintOutputTraySetting
    {
        public bool Visible { get; set; }
        public bool AllowEdit { get; set; }
        public PrintOutputTrayType Default { get; set; }
        public PrintOutputTraySelectable Selectable { get; set; } = new PrintOutputTraySelectable();
    }
}
