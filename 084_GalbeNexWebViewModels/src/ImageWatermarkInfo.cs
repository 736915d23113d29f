namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class ImageWatermarkInfo
    {
        public string ImagePath { get; set; }

        public string PdfPath { get; set; }

        public string ImgIsChange { get; set; }

        public int OperationUserId { get; set; }
    }
}
