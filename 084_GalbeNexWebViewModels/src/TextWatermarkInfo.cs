namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class TextWatermarkInfo
    {
        public int FontSize { get; set; }

        public string PdfPath { get; set; }

        public string Text { get; set; }

        public int Transparent { get; set; }

        public int OperationUserId { get; set; }
    }
}
