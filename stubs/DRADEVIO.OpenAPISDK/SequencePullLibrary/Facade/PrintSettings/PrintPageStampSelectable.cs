// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "PageStamp" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintPageStampSelectable
    {
        public bool Off { get; set; }
        public bool On { get; set; }
    }
}
