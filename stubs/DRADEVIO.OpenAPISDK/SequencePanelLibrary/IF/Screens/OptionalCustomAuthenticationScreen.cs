// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): the optional authentication screen an application shows before its own screens.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class OptionalCustomAuthenticationScreen : PanelScreen
    {
        public OptionalCustomAuthenticationScreen(string screenID, string title) : base(screenID, title)
        {
        }
    }
}
