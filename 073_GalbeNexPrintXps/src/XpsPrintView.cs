/*
 * Uses the print file itself as the viewable document, marks it as XPS type, and always reports
 * success.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Interface;

namespace GalbeNex.Print.Xps
{
    public class XpsPrintView : IPrintView
    {
        public bool CreateView(DocumentModel doc, string filePath)
        {
            doc.DocFilePath = doc.PrintFilePath;
            doc.DocumentType = DocumentType.Xps.GetValue();

            return true;
        }
    }
}
