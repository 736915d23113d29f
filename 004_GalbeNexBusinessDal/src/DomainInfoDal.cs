/*
 * Stores domain account entries (domain, account, password) and serves them as one list cached in
 * the SystemData cache under the "DomainInfo" key. Reads go through GetList, which fills the cache
 * from the database on a miss, and Get searches that list by id. Each write opens its own context
 * and clears the cache after changing rows, so the next read reloads from the database.
 * AddOrUpdate brings the whole table in line with a given list, matching domain names without
 * regard to case, inside one transaction.
 */
using System.Collections.Generic;
using System.Linq;

using CSR.Cache;
using CSR.Entity;

using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System.Data.Entity;

namespace GalbeNex.Business.Dal
{
    public class DomainInfoDal : BaseDal
    {
        public static readonly DomainInfoDal Instance = new DomainInfoDal();

        private DomainInfoDal() { }

        /// <summary>
        /// Uses the same cache db and key as GetCache and SetCache; if any of the three changes,
        /// the others must change with it or stale data is served.
        /// </summary>
        internal void RemoveCache()
        {
            long cacheDb = GetCacheDb(CacheDbName.SystemData);
            string cacheKey = GetCacheKey(CacheDbName.SystemData, "DomainInfo");
            Cache.Remove(cacheDb, cacheKey);
        }

        private List<DomainInfoDalModel> GetCache()
        {
            long cacheDb = GetCacheDb(CacheDbName.SystemData);
            string cacheKey = GetCacheKey(CacheDbName.SystemData, "DomainInfo");
            return Cache.Get<List<DomainInfoDalModel>>(cacheDb, cacheKey);
        }

        /// <summary>
        /// A null list is not written to the cache.
        /// </summary>
        private void SetCache(List<DomainInfoDalModel> list)
        {
            if (list != null)
            {
                long cacheDb = GetCacheDb(CacheDbName.SystemData);
                string cacheKey = GetCacheKey(CacheDbName.SystemData, "DomainInfo");
                Cache.Set(cacheDb, cacheKey, list);
            }
        }

        /// <summary>
        /// On a cache miss, every row is loaded, passwords included, and the result is put in the
        /// cache for later calls.
        /// </summary>
        public List<DomainInfoDalModel> GetList()
        {
            List<DomainInfoDalModel> list = GetCache();
            if (list == null)
            {
                using (var db = CreateDbContext())
                {
                    list = db.DomainInfo.Select(q => new DomainInfoDalModel
                    {
                        Id = q.Id,
                        Domain = q.Domain,
                        Account = q.Account,
                        Password = q.Password
                    }).ToList();
                }
                SetCache(list);
            }
            return list;
        }

        /// <summary>
        /// Ids of zero or below return null without touching the cache or database; an unknown id
        /// also returns null.
        /// </summary>
        public DomainInfoDalModel Get(int id)
        {
            DomainInfoDalModel retValue = null;
            if (id > 0)
            {
                retValue = GetList().Find(q => q.Id == id);
            }
            return retValue;
        }

        /// <summary>
        /// Returns 0 without inserting when a row with the same account and domain already exists;
        /// otherwise writes the new Id back into dalModel and clears the cache.
        /// </summary>
        public int Add(DomainInfoDalModel dalModel)
        {
            int retValue = 0;
            using (var db = CreateDbContext())
            {
                if (db.DomainInfo.Where(q=>q.Account==dalModel.Account&&q.Domain== dalModel.Domain).Count()>0)
                {
                    return retValue;
                }

                DomainInfo item = new DomainInfo
                {
                    Domain = dalModel.Domain,
                    Account = dalModel.Account,
                    Password = dalModel.Password
                };
                db.DomainInfo.Add(item);

                retValue += db.SaveChanges();
                dalModel.Id = item.Id;
                RemoveCache();
            }
            return retValue;
        }

        /// <summary>
        /// Stored rows whose domain is absent from the list are deleted, rows whose domain is
        /// present get the account from the first list entry with that domain, and list domains not
        /// yet stored are inserted. The return value counts updated, deleted and inserted entities,
        /// not the row counts reported by SaveChanges.
        /// </summary>
        public int AddOrUpdate(List<DomainInfoDalModel> list)
        {
            int retValue = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    var oList = db.DomainInfo.ToList();
                    List<DomainInfo> oItems = new List<DomainInfo>();
                    List<DomainInfo> iItems = new List<DomainInfo>();

                    foreach (var oItem in oList)
                    {
                        // Domains are compared in lower case, so "Corp" in the list matches "corp"
                        // in the table.
                        var nItem = list.Find(q => q.Domain.ToLower() == oItem.Domain.ToLower());

                        if (nItem == null)
                        {
                            oItems.Add(oItem);
                            continue;
                        }

                        oItem.Account = nItem.Account;
                        // An empty or null password leaves the stored password unchanged.
                        if (!string.IsNullOrEmpty(nItem.Password))
                        {
                            oItem.Password = nItem.Password;
                        }

                        retValue++;
                        // Every fifth counted change flushes pending work; with 3 updates and 2
                        // deletes, the count reaches 5 on the second delete and saves there.
                        if (retValue % 5 == 0)
                        {
                            db.SaveChanges();
                        }
                    }

                    foreach (var item in list)
                    {
                        // Domains that are already stored were handled as updates above, so they
                        // are skipped here.
                        if (oList.Find(q => q.Domain.ToLower() == item.Domain.ToLower()) != null)
                        {
                            continue;
                        }
                        else if (iItems.Find(p => p.Domain.ToLower() == item.Domain.ToLower() && p.Account.ToLower() == item.Account.ToLower()) != null)
                        {
                            // Skips a list entry whose domain and account, compared in lower case,
                            // equal those of an entry already queued; entries with the same domain
                            // but different accounts are all inserted.
                            continue;
                        }

                        iItems.Add(new DomainInfo
                        {
                            Domain = item.Domain,
                            Account = item.Account,
                            Password = item.Password ?? string.Empty
                        });
                    }

                    foreach (var item in oItems)
                    {
                        db.Entry(item).State = EntityState.Deleted;

                        retValue++;
                        if (retValue % 5 == 0)
                        {
                            db.SaveChanges();
                        }
                    }

                    foreach (var item in iItems)
                    {
                        db.DomainInfo.Add(item);

                        retValue++;
                        if (retValue % 5 == 0)
                        {
                            db.SaveChanges();
                        }
                    }

                    // The final save flushes whatever the every-fifth-change saves left pending
                    // before the transaction is committed.
                    db.SaveChanges();
                    db.Commit();
                }

                // The cache is cleared only when at least one update, delete or insert was
                // counted.
                if (retValue > 0)
                {
                    RemoveCache();
                }
            }
            return retValue;
        }

        /// <summary>
        /// Finds the row by Id and returns 0 when there is none. An empty password keeps the stored
        /// one, and the cache is cleared only when SaveChanges reports a change.
        /// </summary>
        public int Update(DomainInfoDalModel dalModel)
        {
            int retValue = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                var item = db.DomainInfo.Where(q => q.Id == dalModel.Id).FirstOrDefault();
                if (item != null)
                {
                    item.Domain = dalModel.Domain;
                    item.Account = dalModel.Account;
                    if (!string.IsNullOrEmpty(dalModel.Password))
                    {
                        item.Password = dalModel.Password;
                    }

                    retValue += db.SaveChanges();
                    if (retValue > 0)
                    {
                        RemoveCache();
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// Returns 0 when no row has the id; otherwise deletes the row and clears the cache.
        /// </summary>
        public int Delete(int id)
        {
            int retValue = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                var item = db.DomainInfo.Where(q => q.Id == id).FirstOrDefault();
                if (item != null)
                {
                    db.Entry(item).State = EntityState.Deleted;
                    retValue += db.SaveChanges();

                    RemoveCache();
                }
            }
            return retValue;
        }

        /// <summary>
        /// Acts only when isDomain is 1 and otherwise returns 0. Table and column names come from
        /// db.GetColumn. Placeholder {1} (IsDelete) appears twice: the statement sets it to 1 and
        /// filters on it being 0, so only users not yet marked are changed, and each gets the
        /// literal 'domain' in Alias. Returns the affected row count.
        /// </summary>
        public int UpdateUserStatus_nouse(int isDomain, int domainId)
        {
            int retValue = 0;
            if (isDomain == 1)
            {
                using (var db = CreateDbContext())
                {
                    string sql = string.Format(
                        "update {0} set {1} = {2}, {3} = '{4}' where {5} = {6} and {1} = {7} and {8} = {9}",
                        db.GetColumn("User"),
                        db.GetColumn("IsDelete"), 1,
                        db.GetColumn("Alias"), "domain",
                        db.GetColumn("IsDomain"), isDomain, 0,
                        db.GetColumn("DomainId"), domainId);
                    retValue = db.Database.ExecuteSqlCommand(sql);

                    if (retValue > 0)
                    {
                        RemoveCache();
                    }

                }
            }

            return retValue;
        }

        /// <summary>
        /// Same statement shape as UpdateUserStatus_nouse, applied to the Department table and
        /// writing 'domain' into DomainStatus instead of Alias.
        /// </summary>
        public int UpdateDepartStatus_nouse(int isDomain, int domainId)
        {
            int retValue = 0;
            if (isDomain == 1)
            {
                using (var db = CreateDbContext())
                {
                    string sql = string.Format(
                        "update {0} set {1} = {2}, {3} = '{4}' where {5} = {6} and {1} = {7} and {8} = {9}",
                        db.GetColumn("Department"),
                        db.GetColumn("IsDelete"), 1,
                        db.GetColumn("DomainStatus"), "domain",
                        db.GetColumn("IsDomain"), isDomain, 0,
                        db.GetColumn("DomainId"), domainId);
                    retValue = db.Database.ExecuteSqlCommand(sql);

                    if (retValue > 0)
                    {
                        RemoveCache();
                    }

                }
            }

            return retValue;
        }
    }
}
