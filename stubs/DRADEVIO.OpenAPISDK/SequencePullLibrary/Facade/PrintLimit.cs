// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): what the logged-in user may print.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    public class PrintLimit
    {
        public bool AllowColorPrint { get; set; }
        public bool AllowMonochromePrint { get; set; }
    }
}
