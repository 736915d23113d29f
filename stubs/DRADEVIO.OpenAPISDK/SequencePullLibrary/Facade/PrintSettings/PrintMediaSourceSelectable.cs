// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "MediaSource" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintMediaSourceSelectable
    {
        public bool AutoSelect { get; set; }
        public bool ManualFeedTray { get; set; }
        public bool Tray1 { get; set; }
        public bool Tray2 { get; set; }
        public bool Tray3 { get; set; }
        public bool Tray4 { get; set; }
        public bool Tray5 { get; set; }
        public bool Tray6 { get; set; }
    }
}
