// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "PageStamp.CoverSheet" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintPageStampCoverSheetSelectable
    {
        public bool BackOnly { get; set; }
        public bool FrontAndBack { get; set; }
        public bool NotPrint { get; set; }
    }
}
