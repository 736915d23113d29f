// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "CopyProtect.CopyGuard" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintCopyProtectCopyGuardSelectable
    {
        public bool Off { get; set; }
        public bool On { get; set; }
    }
}
