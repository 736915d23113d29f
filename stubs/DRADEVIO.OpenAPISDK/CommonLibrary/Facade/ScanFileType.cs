// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): scan setting values used by the panel library.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public enum ScanFileType
    {
        PDF,
        CompactPDF,
        JPEG,
        TIFF,
        PPTX,
        DOCX,
        XLSX,
        XPS,
        CompactXPS,
        UNDEFINED,
        /// <summary>The other spelling of PDF.</summary>
        Pdf = PDF,
    }
}
