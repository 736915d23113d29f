// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): the panel screen of an application's own settings.
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class CustomSettingScreen : PanelScreen
    {
        public CustomSettingScreen(string screenID, string title, bool enableCancel) : base(screenID, title)
        {
            EnableCancel = enableCancel;
        }

        /// <summary>True: the screen offers a cancel button.</summary>
        public bool EnableCancel { get; set; }
        public LinkButton LinkButton { get; set; } = new LinkButton();
    }
}
