// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "PaperFold.ZFold" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintPaperFoldZFoldSetting
    {
        public PrintPaperZFoldType Default { get; set; }
        public PrintPaperFoldZFoldSelectable Selectable { get; set; } = new PrintPaperFoldZFoldSelectable();
    }
}
