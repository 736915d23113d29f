// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "CopyProtect.PasswordCopy" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintCopyProtectPasswordCopySetting
    {
        public string Password { get; set; }
        public PrintOnOffType Default { get; set; }
        public PrintCopyProtectPasswordCopySelectable Selectable { get; set; } = new PrintCopyProtectPasswordCopySelectable();
    }
}
