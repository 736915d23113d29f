using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// SDK打印机数据访问类: reads and writes of the SDK settings row of one printer
    /// (PrinterSdkInfo.Id is the printer's Id).
    /// </summary>
    public partial class PrinterSdkInfoDal
    {
        /// <summary>
        /// Null when the printer has no SDK row.
        /// </summary>
        public PrinterSdkInfoDalModel Get(int printerId)
        {
            using (var db = CreateDbContext())
            {
                return db.PrinterSdkInfo.Where(q => q.Id == printerId)
                    .Select(q => new PrinterSdkInfoDalModel
                    {
                        Id = q.Id,
                        PrinterBrand = q.PrinterBrand,
                        SdkServiceId = q.SdkServiceId,
                        IsNetAuth = q.IsNetAuth,
                        IsOpenPrintList = q.IsOpenPrintList,
                        IsScanToEamil = q.IsScanToEamil,
                        ConfigData = q.ConfigData
                    })
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// Number of printers with SDK settings (counted against the MFP licence).
        /// </summary>
        public int GetCount()
        {
            using (var db = CreateDbContext())
            {
                return db.PrinterSdkInfo.Count();
            }
        }

        /// <summary>
        /// Id of the live printer with this address that is bound to the SDK service; 0 when none.
        /// </summary>
        public int GetId(int sdkServiceId, string printerIPAddress)
        {
            using (var db = CreateDbContext())
            {
                return (from s in db.PrinterSdkInfo
                        join p in db.PrinterInfo on s.Id equals p.Id
                        where s.SdkServiceId == sdkServiceId && p.Address == printerIPAddress && p.IsDelete == (int)DataStatus.Normal
                        select s.Id).FirstOrDefault();
            }
        }

        /// <summary>
        /// Inserts the row of dalModel.Id or overwrites its settings. Returns the rows saved.
        /// </summary>
        public int AddOrUpdate(PrinterSdkInfoDalModel dalModel)
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                var record = db.PrinterSdkInfo.Where(q => q.Id == dalModel.Id).FirstOrDefault();
                if (null == record)
                {
                    record = new PrinterSdkInfo { Id = dalModel.Id };
                    db.PrinterSdkInfo.Add(record);
                }
                record.PrinterBrand = dalModel.PrinterBrand;
                record.SdkServiceId = dalModel.SdkServiceId;
                record.IsNetAuth = dalModel.IsNetAuth;
                record.IsOpenPrintList = dalModel.IsOpenPrintList;
                record.IsScanToEamil = dalModel.IsScanToEamil;
                record.ConfigData = dalModel.ConfigData;
                result = db.SaveChanges();
            }
            return result;
        }

        /// <summary>
        /// Removes the SDK row of a printer. Returns the rows removed (0 when it had none).
        /// </summary>
        public int Delete(int printerId)
        {
            using (var db = CreateDbContext())
            {
                Delete(printerId, db);
                return db.SaveChanges();
            }
        }

        /// <summary>
        /// Replaces ConfigData of the printer's SDK row. Returns 0 when the row is missing.
        /// </summary>
        public int UpdateConfigData(int printerId, string configData)
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                var record = db.PrinterSdkInfo.Where(q => q.Id == printerId).FirstOrDefault();
                if (null != record)
                {
                    record.ConfigData = configData;
                    result = db.SaveChanges();
                }
            }
            return result;
        }
    }
}
