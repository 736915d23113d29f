/*
 * Creates no text for raw documents: CreateTxt does nothing and always returns true.
 */
using GalbeNex.Print.Interface;
using GalbeNex.Business.DTO;
using CSR.Logs;
using CSR.Common;
using GalbeNex.Print.Common;
using GalbeNex.Business.Enums;

namespace GalbeNex.Print.Raw
{
    public class RawPrintTxt : IPrintTxt
    {
        public bool CreateTxt(DocumentModel doc, string filePath)
        {
            return true;
        }
    }
}
