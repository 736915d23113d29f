// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "OutputTray" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintOutputTraySelectable
    {
        public bool Tray1 { get; set; }
        public bool Tray2 { get; set; }
        public bool Tray3 { get; set; }
    }
}
