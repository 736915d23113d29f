// Stand-in for PdfiumViewer (not served): text watermark drawn over every printed page.
namespace PdfiumViewer
{
    public class PdfWatermark
    {
        /// <summary>
        /// Font size in points.
        /// </summary>
        public int FontSize { get; set; }

        /// <summary>
        /// Watermark text.
        /// </summary>
        public string content { get; set; }

        /// <summary>
        /// Alpha 0-255 of the text colour.
        /// </summary>
        public int Alpha { get; set; }
    }
}
