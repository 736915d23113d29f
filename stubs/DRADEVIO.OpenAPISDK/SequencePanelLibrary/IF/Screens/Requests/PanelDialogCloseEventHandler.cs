// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): handler of the PanelDialogClose report.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public delegate void PanelDialogCloseEventHandler(object sender, PanelDialogCloseEventArgs e);
}
