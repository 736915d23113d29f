/*
 * Reports a page count of zero for every raw document; the file at the given path is never read.
 */
using System.Drawing.Imaging;
using CSR.Common;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Common;
using GalbeNex.Print.Interface;

namespace GalbeNex.Print.Raw
{
    public class RawPrintDocment : IPrintDocment
    {
        public int GetPrintPageCount(DocumentModel doc, string filePath)
        {
            return 0;
        }
    }
}
