// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "CopyProtect.PasswordCopy" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintCopyProtectPasswordCopySelectable
    {
        public bool Off { get; set; }
        public bool On { get; set; }
    }
}
