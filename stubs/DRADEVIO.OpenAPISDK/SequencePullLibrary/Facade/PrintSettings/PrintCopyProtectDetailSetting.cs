// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "CopyProtect.Detail" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintCopyProtectDetailSetting
    {
        public PrintCopyProtectDetailEffectSetting Effect { get; set; } = new PrintCopyProtectDetailEffectSetting();
        public PrintCopyProtectDetailColorSetting Color { get; set; } = new PrintCopyProtectDetailColorSetting();
        public PrintCopyProtectDetailTextSizeSetting TextSize { get; set; } = new PrintCopyProtectDetailTextSizeSetting();
        public PrintCopyProtectDetailDensitySetting Density { get; set; } = new PrintCopyProtectDetailDensitySetting();
        public PrintCopyProtectDetailContrastSetting Contrast { get; set; } = new PrintCopyProtectDetailContrastSetting();
        public PrintCopyProtectDetailCompositionSetting Composition { get; set; } = new PrintCopyProtectDetailCompositionSetting();
        public PrintCopyProtectDetailBackgroundSetting Background { get; set; } = new PrintCopyProtectDetailBackgroundSetting();
    }
}
