/*
 * Exposes a singleton business object that turns a numeric paper-size code into a size name.
 */
using GalbeNex.Business.DTO;
using GalbeNex.DriveServer.Common;
using System;
using System.Drawing.Printing;

namespace GalbeNex.DriveServer.Bll
{
    public class PrintSubmitBll : BaseBll
    {
        public static readonly PrintSubmitBll Instance = new PrintSubmitBll();

        private PrintSubmitBll()
        {

        }

        /// <summary>
        /// Non-numeric input falls back to the PaperKind.A4 code, giving "A4". Codes above 256 give
        /// "custom" and 129/130/131 give 8K/16K/32K. Any other number takes its PaperKind name,
        /// e.g. "9" gives "A4", and a number with no PaperKind member comes back as its digits.
        /// </summary>
        public string GetPageSize(string pagesize)
        {
            string size = "A4";
            int size_id = 0;
            if (!int.TryParse(pagesize, out size_id))
            {
                size_id = (short)PaperKind.A4;
            }
            if (size_id > 256)
                size = "custom";
            else if (size_id == 129)
                size = "8K";
            else if (size_id == 130)
                size = "16K";
            else if (size_id == 131)
                size = "32K";
            else
                size = ((PaperKind)(Enum.ToObject(typeof(PaperKind), size_id))).ToString();
            return size;
        }
    }
}
