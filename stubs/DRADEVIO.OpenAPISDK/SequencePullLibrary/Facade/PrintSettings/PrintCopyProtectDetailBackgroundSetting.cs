// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "CopyProtect.Detail.Background" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintCopyProtectDetailBackgroundSetting
    {
        public PrintCopyProtectBackgroundType Default { get; set; }
        public PrintCopyProtectDetailBackgroundSelectable Selectable { get; set; } = new PrintCopyProtectDetailBackgroundSelectable();
    }
}
