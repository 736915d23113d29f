// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the print settings offered on the panel when a held job is released.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintSetting
    {
        public bool Enabled { get; set; }
        public PrintColorSetting Color { get; set; } = new PrintColorSetting();
        public PrintCopiesSetting Copies { get; set; } = new PrintCopiesSetting();
        public PrintDateStampSetting DateStamp { get; set; } = new PrintDateStampSetting();
        public PrintDuplexSetting Duplex { get; set; } = new PrintDuplexSetting();
        public PrintPaperFoldSetting PaperFold { get; set; } = new PrintPaperFoldSetting();
        public PrintMediaSourceSetting MediaSource { get; set; } = new PrintMediaSourceSetting();
        public PrintOutputStyleSetting OutputStyle { get; set; } = new PrintOutputStyleSetting();
        public PrintOutputTraySetting OutputTray { get; set; } = new PrintOutputTraySetting();
        public PrintPunchSetting Punch { get; set; } = new PrintPunchSetting();
        public PrintAssortmentSetting Assortment { get; set; } = new PrintAssortmentSetting();
        public PrintPageStampSetting PageStamp { get; set; } = new PrintPageStampSetting();
        public PrintStapleSetting Staple { get; set; } = new PrintStapleSetting();
        public PrintCopyProtectSetting CopyProtect { get; set; } = new PrintCopyProtectSetting();
    }
}
