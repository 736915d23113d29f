// Stand-in for PdfiumViewer (not served): how CreatePrintDocument lays a page on the sheet.
namespace PdfiumViewer
{
    public enum PdfPrintMode
    {
        /// <summary>
        /// The page is scaled to the printable area, with no progress window.
        /// </summary>
        UseTaskbarProgressDialog
    }
}
