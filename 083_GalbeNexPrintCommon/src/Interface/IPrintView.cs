using GalbeNex.Business.DTO;

namespace GalbeNex.Print.Interface
{
    /// <summary>
    /// Creates the preview of a document file.
    /// </summary>
    public interface IPrintView
    {
        bool CreateView(DocumentModel doc, string filePath);
    }
}
