using System.Linq;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// SDK打印机数据访问类
    /// </summary>
    public partial class PrinterSdkInfoDal : BaseDal
    {
        public static readonly PrinterSdkInfoDal Instance = new PrinterSdkInfoDal();

        private PrinterSdkInfoDal()
        {
        }

        /// <summary>
        /// Removes the SDK settings of a printer (PrinterSdkInfo.Id is the printer's Id) in the
        /// caller's context; the caller saves, inside its own transaction.
        /// </summary>
        internal void Delete(int printerId, GalbeNexContext db)
        {
            var list = db.PrinterSdkInfo.Where(q => q.Id == printerId).ToList();
            if (list.Count > 0)
            {
                db.PrinterSdkInfo.RemoveRange(list);
            }
        }

        /// <summary>
        /// Removes the SDK settings of every printer bound to an SDK service, in the caller's
        /// context; the caller saves, inside its own transaction.
        /// </summary>
        internal void DeletePrinterSdk(int sdkServiceId, GalbeNexContext db)
        {
            var list = db.PrinterSdkInfo.Where(q => q.SdkServiceId == sdkServiceId).ToList();
            if (list.Count > 0)
            {
                db.PrinterSdkInfo.RemoveRange(list);
            }
        }
    }
}
