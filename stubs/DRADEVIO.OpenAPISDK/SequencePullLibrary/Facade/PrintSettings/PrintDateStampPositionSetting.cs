// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "DateStamp.Position" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintDateStampPositionSetting
    {
        public PrintStampPositionType Default { get; set; }
        public PrintDateStampPositionSelectable Selectable { get; set; } = new PrintDateStampPositionSelectable();
    }
}
