// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "PaperFold" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintPaperFoldSelectable
    {
        public bool CenterStapleAndFold { get; set; }
        public bool HalfFold { get; set; }
        public bool Off { get; set; }
        public bool TriFold { get; set; }
        public bool ZFold { get; set; }
    }
}
