// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "DateStamp.Pages" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintDateStampPagesSetting
    {
        public PrintDateStampPagesType Default { get; set; }
        public PrintDateStampPagesSelectable Selectable { get; set; } = new PrintDateStampPagesSelectable();
    }
}
