/*
 * Keeps, for each domain id, a set of object GUID strings in DomainOUSet, and caches each domain's
 * list in the ParamData cache under a key formatted with that id. UpdateDomainOUSet replaces a
 * domain's whole set and clears its cache entry, and GetDoainOUSet reads the set through the
 * cache, loading from the database on a miss.
 */
using CSR.Cache;
using CSR.Entity;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    public class DomainOUSetDal : BaseDal
    {
        public static readonly DomainOUSetDal Instance = new DomainOUSetDal();

        protected internal void RemoveCache(int domainId)
        {
            long cacheDb = GetCacheDb(CacheDbName.ParamData);
            string cacheKey = GetCacheKeyFormat(CacheDbName.ParamData, "DomainOUSet", domainId);
            Cache.Remove(cacheDb, cacheKey);
        }
        protected List<string> GetCache(int domainId)
        {
            long cacheDb = GetCacheDb(CacheDbName.ParamData);
            string cacheKey = GetCacheKeyFormat(CacheDbName.ParamData, "DomainOUSet", domainId);
            return Cache.Get<List<string>>(cacheDb, cacheKey);
        }
        protected void SetCache(int domainId, List<string> list)
        {
            if (list != null)
            {
                long cacheDb = GetCacheDb(CacheDbName.ParamData);
                string cacheKey = GetCacheKeyFormat(CacheDbName.ParamData, "DomainOUSet", domainId);
                Cache.Set(cacheDb, cacheKey, list);
            }
        }

        /// <summary>
        /// Deletes every row for the domain with raw SQL, then inserts one row per GUID and saves
        /// after each insert, all inside one transaction. An empty ObjectGuidList therefore clears
        /// the set, and duplicate GUIDs become separate rows. The cache is cleared only when a row
        /// was deleted or inserted, and the method returns true whatever the count.
        /// </summary>
        public bool UpdateDomainOUSet(DomainOUSetDalModel dal)
        {
            int retValue = 0;
            using (var db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    retValue += db.Database.ExecuteSqlCommand(
                        "DELETE FROM " + db.GetColumn("DomainOUSet") +
                        " WHERE " + db.GetColumn("DomainId") + "=" + dal.DomainId);

                    foreach (var objectGuid in dal.ObjectGuidList)
                    {
                        db.DomainOUSet.Add(new Models.DomainOUSet
                        {
                            DomainId = dal.DomainId,
                            ObjectGuid = objectGuid
                        });
                        retValue += db.SaveChanges();
                    }

                    db.Commit();

                    if (retValue > 0)
                    {
                        RemoveCache(dal.DomainId);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// On a cache miss, loads only the GUID strings for this domain and caches them under the
        /// domain's own key.
        /// </summary>
        public List<string> GetDoainOUSet(int domainId)
        {
            List<string> list = GetCache(domainId);
            if (list == null)
            {
                using (var db = CreateDbContext())
                {
                    list = db.DomainOUSet.Where(d => d.DomainId == domainId).Select(q => q.ObjectGuid).ToList();
                    SetCache(domainId, list);
                }
            }
            return list;
        }
    }

}
