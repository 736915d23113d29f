// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "Color" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintColorSelectable
    {
        public bool Color { get; set; }
        public bool Monochrome { get; set; }
    }
}
