// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "PageStamp.NumberType" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintPageStampNumberTypeSelectable
    {
        public bool Type1 { get; set; }
        public bool Type2 { get; set; }
        public bool Type3 { get; set; }
        public bool Type4 { get; set; }
        public bool Type5 { get; set; }
    }
}
