/*
 * Gathers the newest meter reading of each live printer. The live printers are loaded first, then
 * each printer's readings are queried on their own and the latest by ReadTime is turned into a
 * summary row. Printers with no reading at all are left out, so the result can hold fewer rows
 * than there are live printers.
 */
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// Real-time meter reading: the newest raw reading (PrinterNetRead) of every live printer, in
    /// the counts BeginMeterReadnigMonthly settles (black-and-white = print + copy black, colour =
    /// every print and copy colour count, scan = ScanTotal).
    /// </summary>
    public partial class SNMPServiceDal
    {
        public List<PrinterNetReadMonthDataDalModel> GetRealTimeMeterReadingData()
        {
            List<PrinterNetReadMonthDataDalModel> result = new List<PrinterNetReadMonthDataDalModel>();
            using (GalbeNexContext db = this.CreateDbContext())
            {
                var printers = db.PrinterInfo.Where(p => p.IsDelete == (int)DataStatus.Normal)
                    .Select(p => new { p.Id, p.Name, p.Address, p.PrinterBrand }).ToList();
                foreach (var printer in printers)
                {
                    // This runs as one database query per printer, and a tie on ReadTime leaves
                    // the chosen reading up to the database.
                    var latest = db.PrinterNetRead.Where(p => p.PrinterInfo_Id == printer.Id).OrderByDescending(p => p.ReadTime).FirstOrDefault();
                    if (latest != null)
                    {
                        // Id here is the reading's Id, not the printer's. The counts add up the
                        // reading's own fields; for example, CopyBlack 10 and PrintBlack 30 give
                        // BlackAndWhiteCount 40. A null Address becomes an empty string.
                        result.Add(new PrinterNetReadMonthDataDalModel
                        {
                            Id = latest.Id,
                            PrinterInfo_Id = printer.Id,
                            PrinterInfoName = printer.Name,
                            PrinterInfoAddress = printer.Address ?? "",
                            PrintBrand = printer.PrinterBrand,
                            BlackAndWhiteCount = latest.CopyBlack + latest.PrintBlack,
                            ColorCount = latest.CopySingleColor + latest.CopyDoubleColor + latest.CopyAllColor + latest.PrintSingleColor + latest.PrintDoubleColor + latest.PrintAllColor,
                            ScanCount = latest.ScanTotal,
                            ReadTime = latest.ReadTime
                        });
                    }
                }
            }
            return result;
        }
    }
}
