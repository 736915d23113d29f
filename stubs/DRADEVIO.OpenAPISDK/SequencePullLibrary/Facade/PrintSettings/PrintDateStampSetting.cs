// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "DateStamp" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintDateStampSetting
    {
        public bool Visible { get; set; }
        public bool AllowEdit { get; set; }
        public PrintOnOffType Default { get; set; }
        public PrintDateStampSelectable Selectable { get; set; } = new PrintDateStampSelectable();
        public PrintDateStampColorSetting Color { get; set; } = new PrintDateStampColorSetting();
        public PrintDateStampDateFormatSetting DateFormat { get; set; } = new PrintDateStampDateFormatSetting();
        public PrintDateStampPagesSetting Pages { get; set; } = new PrintDateStampPagesSetting();
        public PrintDateStampPositionSetting Position { get; set; } = new PrintDateStampPositionSetting();
        public PrintDateStampTimeFormatSetting TimeFormat { get; set; } = new PrintDateStampTimeFormatSetting();
    }
}
