// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "Staple" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintStapleSelectable
    {
        public bool Off { get; set; }
        public bool On { get; set; }
        public bool Center { get; set; }
        public bool Left { get; set; }
        public bool Right { get; set; }
        public bool Side { get; set; }
    }
}
