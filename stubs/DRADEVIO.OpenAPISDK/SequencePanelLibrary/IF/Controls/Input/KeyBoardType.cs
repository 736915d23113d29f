// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): the panel keyboard shown for an input.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    public enum KeyBoardType { Alphabet, Ascii, Numeric, ROMAN, EmailDefault, TenKey }
}
