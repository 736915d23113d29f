// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "PageStamp.NumberType" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintPageStampNumberTypeSetting
    {
        public PrintPageStampNumberType Default { get; set; }
        public PrintPageStampNumberTypeSelectable Selectable { get; set; } = new PrintPageStampNumberTypeSelectable();
    }
}
