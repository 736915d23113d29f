// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): how an input control may be edited.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    public enum EditType { InputOrSelect, Const, Select, Net, InputOnly, MultiLine, ReadWrite, UnEditable, Numpad, Keyboard }
}
