// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "CopyProtect.Pattern.PresetStamp" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintCopyProtectPatternPresetStampSetting
    {
        public int[] UserRegisteredStampIndex { get; set; }
        public PrintCopyProtectPresetStampType Default { get; set; }
    }
}
