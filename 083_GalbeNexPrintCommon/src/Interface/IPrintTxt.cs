using GalbeNex.Business.DTO;

namespace GalbeNex.Print.Interface
{
    /// <summary>
    /// Extracts the text of a document file.
    /// </summary>
    public interface IPrintTxt
    {
        bool CreateTxt(DocumentModel doc, string filePath);
    }
}
