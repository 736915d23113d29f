/*
 * Sets up a PDF preview by reusing the print file as the view file and marking the preview as
 * image type; always succeeds.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Interface;

namespace GalbeNex.Print.Pdf
{
    public class PdfPrintView : IPrintView
    {
        public bool CreateView(DocumentModel doc, string filePath)
        {
            doc.DocFilePath = doc.PrintFilePath;
            doc.PreviewType = PreviewTypeExtension.GetValue(PreviewType.Image);
            return true;
        }
    }
}
