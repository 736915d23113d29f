// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "Assortment" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintAssortmentSetting
    {
        public bool Visible { get; set; }
        public bool AllowEdit { get; set; }
        public PrintAssortmentType Default { get; set; }
        public PrintAssortmentSelectable Selectable { get; set; } = new PrintAssortmentSelectable();
    }
}
