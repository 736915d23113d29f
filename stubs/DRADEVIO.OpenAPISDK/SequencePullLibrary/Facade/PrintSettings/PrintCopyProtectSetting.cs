// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "CopyProtect" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintCopyProtectSetting
    {
        public bool Visible { get; set; }
        public bool AllowEdit { get; set; }
        public PrintOnOffType Default { get; set; }
        public PrintCopyProtectSelectable Selectable { get; set; } = new PrintCopyProtectSelectable();
        public PrintCopyProtectCopyGuardSetting CopyGuard { get; set; } = new PrintCopyProtectCopyGuardSetting();
        public PrintCopyProtectDetailSetting Detail { get; set; } = new PrintCopyProtectDetailSetting();
        public PrintCopyProtectPasswordCopySetting PasswordCopy { get; set; } = new PrintCopyProtectPasswordCopySetting();
        public PrintCopyProtectPatternSetting Pattern { get; set; } = new PrintCopyProtectPatternSetting();
    }
}
