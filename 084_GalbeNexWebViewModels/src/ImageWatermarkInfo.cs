namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class ImageWatermarkInfo
    {
        public string ImagePath { get; set; }

        public string PdfPath { get; set; }
    }
}
