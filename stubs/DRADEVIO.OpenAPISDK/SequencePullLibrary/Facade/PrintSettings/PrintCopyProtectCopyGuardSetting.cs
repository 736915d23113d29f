// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "CopyProtect.CopyGuard" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintCopyProtectCopyGuardSetting
    {
        public PrintOnOffType Default { get; set; }
        public PrintCopyProtectCopyGuardSelectable Selectable { get; set; } = new PrintCopyProtectCopyGuardSelectable();
    }
}
