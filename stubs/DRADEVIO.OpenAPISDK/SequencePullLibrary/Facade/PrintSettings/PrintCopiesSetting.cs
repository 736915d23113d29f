// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "Copies" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintCopiesSetting
    {
        public bool Visible { get; set; }
        public bool AllowEdit { get; set; }
        public int Count { get; set; }
    }
}
