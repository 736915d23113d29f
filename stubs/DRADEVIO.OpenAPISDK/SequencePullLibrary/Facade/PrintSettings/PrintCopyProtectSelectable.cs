// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "CopyProtect" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintCopyProtectSelectable
    {
        public bool Off { get; set; }
        public bool On { get; set; }
    }
}
