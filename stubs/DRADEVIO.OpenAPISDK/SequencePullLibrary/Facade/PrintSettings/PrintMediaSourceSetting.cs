// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "MediaSource" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintMediaSourceSetting
    {
        public bool Visible { get; set; }
        public bool AllowEdit { get; set; }
        public PrintMediaSourceType Default { get; set; }
        public PrintMediaSourceSelectable Selectable { get; set; } = new PrintMediaSourceSelectable();
    }
}
