using GalbeNex.Business.DTO;

namespace GalbeNex.Print.Interface
{
    /// <summary>
    /// Reads the number of pages to print from a document file.
    /// </summary>
    public interface IPrintDocment
    {
        int GetPrintPageCount(DocumentModel doc, string filePath);
    }
}
