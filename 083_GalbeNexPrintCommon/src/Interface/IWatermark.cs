using GalbeNex.Business.DTO;

namespace GalbeNex.Print.Interface
{
    /// <summary>
    /// Writes a text or image watermark into a document file.
    /// </summary>
    public interface IWatermark
    {
        bool TextWatermark(DocumentModel doc, TextWatermarkModel txtInfo, string filePath);

        bool ImageWatermark(DocumentModel doc, ImageWatermarkModel imageInfo, string filePath);
    }
}
