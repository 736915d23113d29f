/*
 * Accepts every text-creation request for XPS documents without producing anything and reports
 * success.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Print.Interface;

namespace GalbeNex.Print.Xps
{
    public class XpsPrintTxt : IPrintTxt
    {
        public bool CreateTxt(DocumentModel doc, string filePath)
        {
            return true;
        }

    }
}
