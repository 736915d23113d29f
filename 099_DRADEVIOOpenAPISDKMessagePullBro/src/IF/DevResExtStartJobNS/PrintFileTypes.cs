namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// Indicates the definition of the print file types.
    /// </summary>
    public enum PrintFileTypes
    {
        /// <summary>
        /// No output.
        /// </summary>
        NoOutput = -1,

        /// <summary>
        /// undefined.
        /// </summary>
        Undefine = 0,

        /// <summary>
        /// PCL.
        /// </summary>
        PCL = 1,

        /// <summary>
        /// PostScript.
        /// </summary>
        POSTSCRIPT = 2,

        /// <summary>
        /// PCLXL.
        /// </summary>
        PCLXL = 3,

        /// <summary>
        /// PDF.
        /// </summary>
        PDF = 4,

        /// <summary>
        /// TIFF.
        /// </summary>
        TIFF = 5,

        /// <summary>
        /// JPEG.
        /// </summary>
        JPEG = 6,

        /// <summary>
        /// XPS.
        /// </summary>
        XPS = 7,
    }
}
