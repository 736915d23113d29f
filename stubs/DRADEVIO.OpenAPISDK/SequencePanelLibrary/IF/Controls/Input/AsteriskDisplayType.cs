// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): how typed characters are masked.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    public enum AsteriskDisplayType { Off, Display, AllCharacters, NotDisplay, AsteriskOnly, ShowLastEnteredText, Normal, Invisible, Hidden }
}
