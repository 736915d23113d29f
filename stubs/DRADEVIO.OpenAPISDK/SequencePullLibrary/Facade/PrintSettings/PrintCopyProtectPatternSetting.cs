// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "CopyProtect.Pattern" group of the print settings: shown, editable, its choices and starting value.
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintCopyProtectPatternSetting
    {
        public List<PrintCopyProtectPatternType> Defaults { get; set; } = new List<PrintCopyProtectPatternType>();
        public PrintCopyProtectPatternSelectable Selectable { get; set; } = new PrintCopyProtectPatternSelectable();
        public PrintCopyProtectPatternAngleSetting Angle { get; set; } = new PrintCopyProtectPatternAngleSetting();
        public PrintCopyProtectPatternDateFormatSetting DateFormat { get; set; } = new PrintCopyProtectPatternDateFormatSetting();
        public PrintCopyProtectPatternDistributionNumberSetting DistributionNumber { get; set; } = new PrintCopyProtectPatternDistributionNumberSetting();
        public PrintCopyProtectPatternPresetStampSetting PresetStamp { get; set; } = new PrintCopyProtectPatternPresetStampSetting();
        public PrintCopyProtectPatternTimeFormatSetting TimeFormat { get; set; } = new PrintCopyProtectPatternTimeFormatSetting();
    }
}
