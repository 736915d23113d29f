/*
 * Lists print output formats: NoOutput is -1, Undefine 0, then PCL 1 up through XPS 7.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtStartJobNS
{
    public enum PrintFileTypes
    {
        NoOutput = -1,
        Undefine = 0,
        PCL,
        POSTSCRIPT,
        PCLXL,
        PDF,
        TIFF,
        JPEG,
        XPS,
    }
}
