// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "Duplex" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintDuplexSetting
    {
        public bool Visible { get; set; }
        public bool AllowEdit { get; set; }
        public PrintDuplexType Default { get; set; }
        public PrintDuplexSelectable Selectable { get; set; } = new PrintDuplexSelectable();
    }
}
