// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "CopyProtect.Detail.Background" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintCopyProtectDetailBackgroundSelectable
    {
        public bool Beam { get; set; }
        public bool Chain { get; set; }
        public bool Circle { get; set; }
        public bool Diamond { get; set; }
        public bool Fan { get; set; }
        public bool Stripe { get; set; }
        public bool Sunflower { get; set; }
        public bool Wave { get; set; }
    }
}
