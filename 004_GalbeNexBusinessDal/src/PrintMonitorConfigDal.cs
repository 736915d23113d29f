/*
 * Stores, for each print service, a list of integer monitor status codes in the PrintMonitorConfig
 * table, with a per-service cache entry in the "ParamData" cache database in front of reads.
 * GetList, Update and Delete first look up the service, and if it is a backup with a MainId they
 * work on the main service's Id instead, so a backup shares its main service's rows and cache
 * entry. GetList reads through the cache and fills it from the database on a miss. Update and
 * Delete change rows inside a transaction, commit, and then remove the cache entry so the next
 * GetList reloads from the database. Init seeds the default codes through a context that the
 * caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;
using System.Linq.Expressions;
using CSR.Logs;
using System.Data;
using System.Data.Entity;
using CSR.Data;

namespace GalbeNex.Business.Dal
{
    public class PrintMonitorConfigDal : BaseDal
    {
        /// <summary>
        /// Shared instance through which callers, and this class itself, reach the DAL.
        /// </summary>
        public static readonly PrintMonitorConfigDal Instance = new PrintMonitorConfigDal();

        #region cache

        /// <summary>
        /// A null list is never stored, but an empty list is, so a service with no rows is served
        /// from the cache as an empty list from then on.
        /// </summary>
        private void SetCache(List<int> dalModel, int PrintService_Id)
        {
            if (dalModel != null)
            {
                var dbIndex = GetCacheDb("ParamData");
                string key = GetCacheKeyFormat("ParamData", "PrintMonitorConfig", PrintService_Id);
                Cache.Set(dbIndex, key, dalModel);
            }
        }

        /// <summary>
        /// GetList treats a null result as a cache miss.
        /// </summary>
        private List<int> GetCache(int PrintService_Id)
        {
            var dbIndex = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", "PrintMonitorConfig", PrintService_Id);
            return Cache.Get<List<int>>(dbIndex, key);
        }

        /// <summary>
        /// Internal so other DAL code that changes these rows can clear the cached list as well.
        /// </summary>
        internal void RemoveCache(int PrintService_Id)
        {
            var dbIndex = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", "PrintMonitorConfig", PrintService_Id);
            Cache.Remove(dbIndex, key);
        }


        #endregion

        /// <summary>
        /// Codes that Init writes for a service that has no rows yet, one row per entry in this
        /// order.
        /// </summary>
        private static List<int> DefaultMonitorList = new List<int>()
        {
            -1,
            2,
            262144,
            4096,
            128,
            1879048195,
            2048,
            8,
            131072,
            1879048195,
            1879048196,
            1879048201
        };


        /// <summary>
        /// An Id of 0 means the service returned by PrintServiceDal.GetOne. Example: Id 7 is a
        /// backup with MainId 3, so both the cache key and the rows read are those of service 3.
        /// </summary>
        public List<int> GetList(int PrintService_Id)
        {
            PrintServiceDalModel service;
            if (PrintService_Id == 0)
            {
                service = PrintServiceDal.Instance.GetOne();
                PrintService_Id = service.Id;
            }
            else
            {
                service = PrintServiceDal.Instance.Get(PrintService_Id);
            }
            // A backup whose MainId is null keeps its own Id.
            if (service.IsBackup == 1)
            {
                if (service.MainId != null)
                    PrintService_Id = service.MainId.Value;
            }
            var result = new List<int>();
            // The empty list made above is always replaced here, so a miss shows up as null.
            result = GetCache(PrintService_Id);
            if (result == null)
            {
                using (GalbeNexContext db = CreateDbContext())
                {
                    result = db.PrintMonitorConfig.Where(q => q.PrintService_Id == PrintService_Id)
                       .Select(q => q.MonitorStatus).ToList();
                }
                // Cached even when no rows matched.
                SetCache(result, PrintService_Id);
            }
            return result;

        }

        /// <summary>
        /// Makes the stored codes match vm.MonitorStatusList and returns the number of rows deleted
        /// plus added. Example: stored {2, 8}, requested {8, 128}; row 2 is deleted and 128 is
        /// added, so the result is 2.
        /// </summary>
        public int Update(PrintMonitorConfigDalModel vm)
        {
            int updateCount = 0;

            var currentService = PrintServiceDal.Instance.Get(vm.PrintService_Id);
            if (currentService.IsBackup == 1)
            {
                if (currentService.MainId != null)
                    vm.PrintService_Id = currentService.MainId.Value;
            }

            using (GalbeNexContext db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    var service = db.PrintService.Where(q => q.Id == vm.PrintService_Id).ToList();
                    if (service == null)
                    {
                        return updateCount;
                    }

                    #region //多退少补

                    // These rows are tracked by this context, so marking them Deleted below
                    // removes them on SaveChanges.
                    var oldMonitorStatusList = db.PrintMonitorConfig.Where(q => q.PrintService_Id == vm.PrintService_Id).ToList();

                    List<PrintMonitorConfig> deleteStatusList = new List<PrintMonitorConfig>();
                    List<int> addMonitorStatusList = new List<int>();

                    foreach (var oldItem in oldMonitorStatusList)
                    {
                        if (vm.MonitorStatusList.Contains(oldItem.MonitorStatus) == false)
                        {
                            deleteStatusList.Add(oldItem);
                        }
                    }

                    // A requested code is added only when no stored row already has it.
                    foreach (var newStatusId in vm.MonitorStatusList)
                    {
                        if (oldMonitorStatusList.Find(q => q.MonitorStatus == newStatusId) == null)
                        {
                            addMonitorStatusList.Add(newStatusId);
                        }
                    }

                    foreach (var deleteItem in deleteStatusList)
                    {
                        db.Entry(deleteItem).State = EntityState.Deleted;
                        updateCount++;
                        // Every fifth change is flushed early, but everything still sits inside
                        // the open transaction until Commit.
                        if (updateCount % 5 == 0)
                        {
                            db.SaveChanges();
                        }
                    }

                    foreach (var addItem in addMonitorStatusList)
                    {
                        var addDalModel = new PrintMonitorConfig
                        {
                            PrintService_Id = vm.PrintService_Id,
                            MonitorStatus = addItem
                        };
                        db.PrintMonitorConfig.Add(addDalModel);
                        updateCount++;
                        if (updateCount % 5 == 0)
                        {
                            db.SaveChanges();
                        }
                    }
                    #endregion

                    // Flushes whatever is left after the last multiple of five.
                    db.SaveChanges();
                    db.Commit();

                    // The cache entry is removed only after Commit and only when at least one row
                    // changed, so a reload sees the committed set.
                    if (updateCount > 0)
                    {
                        RemoveCache(vm.PrintService_Id);

                    }

                }
            }
            return updateCount;
        }

        /// <summary>
        /// Does nothing when the service already has any rows. It runs on the caller's context and
        /// opens no transaction of its own. SaveChanges runs once per default code, and the return
        /// value is the sum of the rows saved.
        /// </summary>
        internal int Init(int printServiceId, GalbeNexContext db)
        {
            int initCount = 0;
            if (db.PrintMonitorConfig.Where(q => q.PrintService_Id == printServiceId).Count() == 0)
            {
                foreach (var item in DefaultMonitorList)
                {
                    var addDalModel = new PrintMonitorConfig
                    {
                        PrintService_Id = printServiceId,
                        MonitorStatus = item
                    };
                    db.PrintMonitorConfig.Add(addDalModel);
                    initCount += db.SaveChanges();
                }
            }
            return initCount;
        }


        /// <summary>
        /// 物理删除 
        /// </summary>
        public bool Delete(PrintMonitorConfigDalModel vm)
        {
            // updateCount only paces the batch flushes, while deletedCount sums what SaveChanges
            // reports and decides both the cache removal and the result.
            int updateCount = 0;
            int deletedCount = 0;

            // Same backup-to-main resolution as in Update.
            var currentService = PrintServiceDal.Instance.Get(vm.PrintService_Id);
            if (currentService.IsBackup == 1)
            {
                if (currentService.MainId != null)
                    vm.PrintService_Id = currentService.MainId.Value;
            }

            using (GalbeNexContext db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    var oldMonitorStatusList = db.PrintMonitorConfig.Where(q => q.PrintService_Id == vm.PrintService_Id).ToList();
                    List<PrintMonitorConfig> deleteStatusList = new List<PrintMonitorConfig>();

                    foreach (var oldItem in oldMonitorStatusList)
                    {
                        // Only stored codes named in the request are removed; codes in the request
                        // that are not stored are ignored.
                        if (vm.MonitorStatusList.Contains(oldItem.MonitorStatus) == true)
                        {
                            deleteStatusList.Add(oldItem);
                        }
                    }


                    foreach (var deleteItem in deleteStatusList)
                    {
                        db.Entry(deleteItem).State = EntityState.Deleted;
                        updateCount++;
                        // Every tenth deletion is flushed and its saved count is added to
                        // deletedCount.
                        if (updateCount % 10 == 0)
                        {
                            deletedCount += db.SaveChanges();
                        }
                    }

                    deletedCount += db.SaveChanges();
                    db.Commit();

                    if (deletedCount > 0)
                    {
                        RemoveCache(vm.PrintService_Id);
                    }
                }
            }
            // Returns true only when at least one row was deleted. A request naming no stored code
            // returns false and leaves the cache alone.
            if (deletedCount <= 0)
            {
                return false;
            }

            return true;

        }


    }

}
