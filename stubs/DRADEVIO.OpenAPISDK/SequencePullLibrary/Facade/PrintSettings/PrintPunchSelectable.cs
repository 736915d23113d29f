// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "Punch" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintPunchSelectable
    {
        public bool Off { get; set; }
        public bool On { get; set; }
        public bool TwoHole { get; set; }
        public bool ThreeHole { get; set; }
        public bool FourHole { get; set; }
    }
}
