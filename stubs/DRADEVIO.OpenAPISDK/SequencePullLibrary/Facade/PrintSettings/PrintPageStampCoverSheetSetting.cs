// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "PageStamp.CoverSheet" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintPageStampCoverSheetSetting
    {
        public PrintPageStampCoverSheetType Default { get; set; }
        public PrintPageStampCoverSheetSelectable Selectable { get; set; } = new PrintPageStampCoverSheetSelectable();
    }
}
