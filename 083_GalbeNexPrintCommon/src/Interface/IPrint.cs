using GalbeNex.Business.DTO;

namespace GalbeNex.Print.Interface
{
    /// <summary>
    /// Sends one queued document to a printer (RawPrint, PdfPrint, XpsPrint).
    /// </summary>
    public interface IPrint
    {
        bool Print(DocumentModel doc, PrinterInfoModel printer, bool isSdk, string filePath, TextWatermarkModel watermarkModel);
    }
}
