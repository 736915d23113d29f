// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "DateStamp.Pages" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintDateStampPagesSelectable
    {
        public bool AllPages { get; set; }
        public bool FistPageOnly { get; set; }
    }
}
