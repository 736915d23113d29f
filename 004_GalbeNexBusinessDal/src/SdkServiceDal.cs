/*
 * Stores SDK service records, which hold a printer brand, key, name, address, port and a
 * main/backup relationship through MainId and IsBackup. Every active record is cached as one list,
 * and the Get lookups search it in memory. Writes use their own context and clear the list
 * afterwards. AddOrUpdate matches records by serial number and printer brand, and Update validates
 * and sets the main/backup link. Delete soft-deletes a record together with records whose MainId
 * points to it, first removing their printer SDK entries through PrinterSdkInfoDal on the same
 * context.
 */
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using CSR.Entity;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Common;

namespace GalbeNex.Business.Dal
{
    public class SdkServiceDal : BaseDal
    {
        public static readonly SdkServiceDal Instance = new SdkServiceDal();

        private SdkServiceDal() { }

        internal void RemoveCache()
        {
            long db = GetCacheDb("SystemData");
            string key = GetCacheKey("SystemData", "SdkService");
            Cache.Remove(db, key);
        }
        private List<SdkServiceDalModel> GetCache()
        {
            long db = GetCacheDb("SystemData");
            string key = GetCacheKey("SystemData", "SdkService");
            List<SdkServiceDalModel> result = Cache.Get<List<SdkServiceDalModel>>(db, key);
            return result;
        }
        private void SetCache(List<SdkServiceDalModel> list)
        {
            if (null != list)
            {
                long db = GetCacheDb("SystemData");
                string key = GetCacheKey("SystemData", "SdkService");
                Cache.Set<List<SdkServiceDalModel>>(db, key, list);
            }
        }

        /// <summary>
        /// On a miss, reads the active services into the cache; later calls are answered from the
        /// cached list.
        /// </summary>
        public List<SdkServiceDalModel> GetList()
        {
            List<SdkServiceDalModel> list = GetCache();
            if (null == list)
            {
                using (var db = CreateDbContext())
                {
                    list = db.SdkService.Where(q => q.IsDelete == (int)DataStatus.Normal)
                        .Select(q => new SdkServiceDalModel
                        {
                            Id = q.Id,
                            PrinterBrand = q.PrinterBrand,
                            Key = q.Key,
                            Name = q.Name,
                            MachineName = q.MachineName,
                            Address = q.Address,
                            Port = q.Port,
                            IsBackup = q.IsBackup,
                            MainId = q.MainId,
                            SerialNumber = q.SerialNumber
                        })
                        .ToList();
                    // Oracle stores empty strings as NULL, so null MachineName values become empty
                    // strings to match what other database types return.
                    if (db.DatabaseType == DatabaseType.Oracle)
                    {
                        list.ForEach(m =>
                            {
                                if (null == m.MachineName)
                                {
                                    m.MachineName = "";
                                }
                            });
                    }
                    
                }
                SetCache(list);
            }
            return list;
        }

        public SdkServiceDalModel Get(int id)
        {
            var list = GetList();
            return list.Find(q => q.Id == id);
        }

        /// <summary>
        /// The lookup ignores case because both sides are lower-cased; a null key argument throws
        /// on ToLower.
        /// </summary>
        public SdkServiceDalModel Get(string key)
        {
            key = key.ToLower();
            var list = GetList();
            return list.Find(q => q.Key.ToLower() == key);
        }

        /// <summary>
        /// Upserts the active record that matches SerialNumber and PrinterBrand. A new record gets
        /// Key, Name, SerialNumber, PrinterBrand and IsBackup 0, while an existing one keeps those
        /// values. In both cases Address, MachineName and Port are overwritten, and the record's id
        /// is written back into dalModel.Id.
        /// </summary>
        public int AddOrUpdate(SdkServiceDalModel dalModel)
        {
            int iRet = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    var record = db.SdkService.Where(q => q.SerialNumber == dalModel.SerialNumber && q.PrinterBrand == dalModel.PrinterBrand && q.IsDelete == (int)DataStatus.Normal)
                    .FirstOrDefault();
                    if (null == record)
                    {
                        record = new SdkService
                        {
                            IsDelete = (int)DataStatus.Normal,
                            Key = dalModel.Key,
                            Name = dalModel.Name,
                            SerialNumber = dalModel.SerialNumber,
                            PrinterBrand = dalModel.PrinterBrand,
                            IsBackup = 0//设备是不是后备设备  0否1是
                        };
                    }              
                    
                    record.Address = dalModel.Address;
                    record.MachineName = dalModel.MachineName;
                    record.Port = dalModel.Port;

                    // An Id of 0 means the entity was built above and is not tracked yet, so it
                    // has to be added; a loaded record is already tracked and its changes are
                    // detected.
                    if(0==record.Id)
                        db.SdkService.Add(record);

                    iRet += db.SaveChanges();

                    db.Commit();

                    dalModel.Id = record.Id;

                    if (iRet > 0)
                    {
                        RemoveCache();
                    }
                }
            }
            return iRet;
        }

        /// <summary>
        /// Uses no explicit transaction, so SaveChanges inside the overload commits on its own.
        /// </summary>
        public int UpdateName(int id, string name)
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                result = UpdateName(id, name, db);
            }
            return result;
        }
        /// <summary>
        /// Renames an active service on the caller's context; a missing or deleted id returns 0,
        /// and the cache is cleared only when a row was saved.
        /// </summary>
        internal int UpdateName(int id, string name, GalbeNexContext db)
        {
            int result = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            SdkService record = db.SdkService.Where(q => q.Id == id && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
            if (null != record)
            {
                record.Name = name;
                result += db.SaveChanges();

                if (result > 0)
                {
                    RemoveCache();
                }
            }
            return result;            
        }
        /// <summary>
        /// Sets MainId, derives IsBackup from it and renames the record, all in one transaction;
        /// the returned count adds the rows from the rename to those from this save. When
        /// validation fails it returns 0 without committing.
        /// </summary>
        public int Update(SdkServiceDalModel dalModel)
        {
            int iRet = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    // Deferred query over active services of the same brand; each Count below runs
                    // as its own query. The update proceeds only in one of three cases: MainId is
                    // positive, that main record exists, nothing points to this record as its
                    // main, and the brand has no backup yet; or MainId is null and this record is
                    // the brand's only backup; or MainId is null and IsBackup is 0. A MainId of 0
                    // is rejected.
                    var ListTmp = db.SdkService
                            .Where(s =>
                                s.IsDelete == (int)DataStatus.Normal
                                && s.PrinterBrand == dalModel.PrinterBrand
                                );
                    //MainId>0时，要做3方面的判断
                    if (!(dalModel.MainId > 0
                        && ListTmp.Where(p => p.Id == dalModel.MainId).Count() > 0//其一：主设备必须存在
                        && ListTmp.Where(p => p.MainId == dalModel.Id).Count() == 0
                        && ListTmp.Where(p => p.IsBackup == 1).Count() == 0)
                        && (dalModel.MainId.HasValue
                        || ListTmp.Where(p => p.IsBackup == 1).Count() != 1
                        || ListTmp.Where(p => p.IsBackup == 1 && p.Id == dalModel.Id).Count() <= 0)
                        && (dalModel.MainId.HasValue || dalModel.IsBackup != 0))
                        return iRet;
                    var record = db.SdkService.Where(q => q.Id == dalModel.Id).FirstOrDefault();
                    if (null != record)
                    {
                        iRet += UpdateName(dalModel.Id, dalModel.Name, db);
                        record.MainId = dalModel.MainId;
                        // A positive MainId gives 1; a null MainId gives 0, because a lifted
                        // comparison with null is false.
                        record.IsBackup = dalModel.MainId > 0 ? 1 : 0;
                        iRet += db.SaveChanges();
                        db.Commit();

                        if (iRet > 0)
                        {
                            RemoveCache();
                        }
                    }
                }
            }
            return iRet;
        }

        /// <summary>
        /// Soft-deletes the service and every active record whose MainId equals id. It returns true
        /// and clears the cache even when nothing matched.
        /// </summary>
        public bool Delete(int id)
        {
            bool result = false;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    var recordList = db.SdkService.Where(q => (q.Id == id || q.MainId == id) && q.IsDelete == (int)DataStatus.Normal).ToList();
                    foreach (var record in recordList)
                    {
                        // The printer SDK entries are removed on the same context before the soft
                        // delete, so they take part in the same transaction.
                        PrinterSdkInfoDal.Instance.DeletePrinterSdk(record.Id, db);
                        record.IsDelete = (int)DataStatus.Delete;
                        db.SaveChanges();
                    }
                    db.Commit();
                    RemoveCache();
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Counts active services in the database directly, without using the cache.
        /// </summary>
        public int GetCount()
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                result = db.SdkService.Where(q => q.IsDelete == (int)DataStatus.Normal).Count();
            }
            return result;
        }
    }
}
