// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): the size of the buttons on a panel screen.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    public enum ButtonSize { ExtraSmall, Small }
}
