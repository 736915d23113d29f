// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): what a numeric control accepts.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    public enum InputType { MediaIDOnly }
}
