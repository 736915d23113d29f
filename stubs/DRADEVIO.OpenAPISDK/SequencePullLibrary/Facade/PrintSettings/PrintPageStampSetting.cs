// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "PageStamp" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintPageStampSetting
    {
        public bool Visible { get; set; }
        public bool AllowEdit { get; set; }
        public PrintOnOffType Default { get; set; }
        public PrintPageStampSelectable Selectable { get; set; } = new PrintPageStampSelectable();
        public PrintPageStampColorSetting Color { get; set; } = new PrintPageStampColorSetting();
        public PrintPageStampCoverSheetSetting CoverSheet { get; set; } = new PrintPageStampCoverSheetSetting();
        public PrintPageStampNumberTypeSetting NumberType { get; set; } = new PrintPageStampNumberTypeSetting();
        public PrintPageStampPositionSetting Position { get; set; } = new PrintPageStampPositionSetting();
    }
}
