/*
 * Holds text watermark settings as plain auto-properties with no logic. Position, Angle, offsets,
 * FontSize and Transparent are unchecked ints, so any range limits are applied wherever the values
 * are read.
 */
namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class TextWatermarkInfo
    {
        public bool IsOpen { get; set; }

        public int Position { get; set; }

        public int Angle { get; set; }

        public int OffsetX { get; set; }

        public int OffsetY { get; set; }

        public int FontSize { get; set; }

        public string PdfPath { get; set; }

        public string Text { get; set; }

        public int Transparent { get; set; }

        public bool IsTop { get; set; }

        public int OperationUserId { get; set; }
    }
}
