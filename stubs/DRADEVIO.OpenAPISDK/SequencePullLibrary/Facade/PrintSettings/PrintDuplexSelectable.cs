// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "Duplex" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintDuplexSelectable
    {
        public bool Duplex { get; set; }
        public bool Simplex { get; set; }
    }
}
