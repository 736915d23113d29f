// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "PaperFold" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintPaperFoldSetting
    {
        public bool Visible { get; set; }
        public bool AllowEdit { get; set; }
        public PrintPaperFoldType Default { get; set; }
        public PrintPaperFoldSelectable Selectable { get; set; } = new PrintPaperFoldSelectable();
        public PrintPaperFoldZFoldSetting ZFold { get; set; } = new PrintPaperFoldZFoldSetting();
    }
}
