// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "Punch" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintPunchSetting
    {
        public bool Visible { get; set; }
        public bool AllowEdit { get; set; }
        public PrintPunchType Default { get; set; }
        public PrintPunchSelectable Selectable { get; set; } = new PrintPunchSelectable();
    }
}
