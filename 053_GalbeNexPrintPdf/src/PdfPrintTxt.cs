/*
 * Satisfies the text-export interface for PDFs without producing anything; CreateTxt always
 * reports success.
 */
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Print.Interface;

namespace GalbeNex.Print.Pdf
{
    public class PdfPrintTxt : IPrintTxt
    {
        public bool CreateTxt(DocumentModel doc, string filePath)
        {
            return true;
        }
    }
}
