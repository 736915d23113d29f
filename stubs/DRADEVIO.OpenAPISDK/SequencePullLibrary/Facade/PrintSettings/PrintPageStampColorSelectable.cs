// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "PageStamp.Color" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintPageStampColorSelectable
    {
        public bool Black { get; set; }
        public bool Blue { get; set; }
        public bool Cyan { get; set; }
        public bool Green { get; set; }
        public bool Magenta { get; set; }
        public bool Red { get; set; }
        public bool Yellow { get; set; }
    }
}
