/*
 * Stores, for each print service, a list of email addresses in the PrintMonitorEmail table, with a
 * per-service cache entry in the "ParamData" cache database under "PrintMonitorEmail". Get reads
 * through the cache and fills it from the database on a miss. Update makes the stored addresses
 * match a given list inside a transaction, commits, and then removes the cache entry when anything
 * changed so the next Get reloads. Unlike the monitor status DAL, the service Id is used as given,
 * with no backup-to-main resolution.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;
using System.Linq.Expressions;
using System.Data;
using System.Data.Entity;
using CSR.Logs;
using CSR.Data;

namespace GalbeNex.Business.Dal
{
    public class PrintMonitorEmailDal : BaseDal
    {
        public static readonly PrintMonitorEmailDal Instance = new PrintMonitorEmailDal();

        #region cache

        /// <summary>
        /// A null list is never stored, but an empty list is cached.
        /// </summary>
        private void SetCache(List<string> dalModel, int PrintService_Id)
        {
            if (dalModel != null)
            {
                var dbIndex = GetCacheDb("ParamData");
                string key = GetCacheKeyFormat("ParamData", "PrintMonitorEmail", PrintService_Id);
                Cache.Set(dbIndex, key, dalModel);
            }
        }

        private List<string> GetCache(int PrintService_Id)
        {
            var dbIndex = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", "PrintMonitorEmail", PrintService_Id);
            return Cache.Get<List<string>>(dbIndex, key);
        }

        internal void RemoveCache(int PrintService_Id)
        {
            var dbIndex = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", "PrintMonitorEmail", PrintService_Id);
            Cache.Remove(dbIndex, key);
        }


        #endregion




        /// <summary>
        /// The placeholder list is replaced by the cache result, so null marks a miss. An empty
        /// query result is cached, not null.
        /// </summary>
        public List<string> Get(int PrintService_Id)
        {

            var result = new List<string>();
            result = GetCache(PrintService_Id);
            if (result == null)
            {
                using (GalbeNexContext db = CreateDbContext())
                {
                    result = db.PrintMonitorEmail.Where(q => q.PrintService_Id == PrintService_Id)
                      .Select(q => q.Email).ToList();
                }
                SetCache(result, PrintService_Id);
            }
            return result;

        }

        /// <summary>
        /// Makes the stored addresses match vm.Email and returns the number of rows deleted plus
        /// added. Example: stored {a, b}, requested {b, c}; a is deleted and c is added, so the
        /// result is 2.
        /// </summary>
        public int Update(PrintMonitorEmailAddDal vm)
        {
            int updateCount = 0;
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
                    var oldEmailList = db.PrintMonitorEmail.Where(q => q.PrintService_Id == vm.PrintService_Id).ToList();

                    List<PrintMonitorEmail> deleteEmailList = new List<PrintMonitorEmail>();
                    List<string> addEmailList = new List<string>();

                    foreach (var oldItem in oldEmailList)
                    {

                        // Uses ordinary string equality, so addresses that differ only in letter
                        // case count as different.
                        if (vm.Email.Contains(oldItem.Email) == false)
                        {
                            deleteEmailList.Add(oldItem);
                        }
                    }

                    foreach (var newEmail in vm.Email)
                    {

                        if (oldEmailList.Find(q => q.Email == newEmail) == null)
                        {
                            // Null entries in the request are skipped and never stored.
                            if (newEmail != null)
                                addEmailList.Add(newEmail);
                        }
                    }


                    foreach (var deleteItem in deleteEmailList)
                    {
                        db.Entry(deleteItem).State = EntityState.Deleted;
                        updateCount++;
                        // Every tenth change is flushed early, but nothing is final until Commit.
                        if (updateCount % 10 == 0)
                        {
                            db.SaveChanges();
                        }
                    }

                    foreach (var addItem in addEmailList)
                    {
                        var addDalModel = new PrintMonitorEmail
                        {
                            PrintService_Id = vm.PrintService_Id,
                            Email = addItem
                        };
                        db.PrintMonitorEmail.Add(addDalModel);
                        updateCount++;

                        if (updateCount % 10 == 0)
                        {
                            db.SaveChanges();
                        }
                    }
                    #endregion

                    // Flushes the remaining changes before the transaction is committed.
                    db.SaveChanges();
                    db.Commit();

                    // The cache entry is removed only when at least one row was deleted or added.
                    if (updateCount > 0)
                    {
                        RemoveCache(vm.PrintService_Id);

                    }

                }
            }

            return updateCount;
        }


    }

}
