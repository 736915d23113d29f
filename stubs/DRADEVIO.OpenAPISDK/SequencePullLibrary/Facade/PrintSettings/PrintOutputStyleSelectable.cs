// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "OutputStyle" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintOutputStyleSelectable
    {
        public bool Group { get; set; }
        public bool Sort { get; set; }
    }
}
