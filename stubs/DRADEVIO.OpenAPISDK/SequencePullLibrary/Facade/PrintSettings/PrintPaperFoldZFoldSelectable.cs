// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "PaperFold.ZFold" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintPaperFoldZFoldSelectable
    {
        public bool Off { get; set; }
        public bool Size1 { get; set; }
        public bool Size2 { get; set; }
        public bool Size3 { get; set; }
        public bool Size4 { get; set; }
        public bool Size5 { get; set; }
    }
}
