/*
 * Serves the list of monitor statuses, Id and Name only, from the cache under the MonitorStatus
 * key of the SystemData cache database. On a cache miss it loads the list from the database and
 * stores it. RemoveCache drops that entry so the next GetList reads the table again.
 */
using CSR.Cache;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    public class MonitorStatusDal : BaseDal
    {
        /// <summary>
        /// The constructor is private, so Instance is the only object of this class.
        /// </summary>
        private MonitorStatusDal()
        { }

        internal void RemoveCache()
        {
            var cacheDb = GetCacheDb("SystemData");
            var cacheKey = GetCacheKey("SystemData", "MonitorStatus");
            // Call this after the monitor status table changes; otherwise GetList keeps returning
            // the old cached list.
            Cache.Remove(cacheDb, cacheKey);
        }

        /// <summary>
        /// 获取缓存数据
        /// </summary>
        /// <returns></returns>
        private List<MonitorStatusDalModel> GetCache()
        {
            var cacheDb = GetCacheDb("SystemData");
            var cacheKey = GetCacheKey("SystemData", "MonitorStatus");
            return Cache.Get<List<MonitorStatusDalModel>>(cacheDb, cacheKey);
        }

        /// <summary>
        /// 设置缓存数据
        /// </summary>
        /// <param name="list"></param>
        private void SetCache(List<MonitorStatusDalModel> list)
        {
            if (list != null)
            {
                var cacheDb = GetCacheDb("SystemData");
                var cacheKey = GetCacheKey("SystemData", "MonitorStatus");
                Cache.Set<List<MonitorStatusDalModel>>(cacheDb, cacheKey, list);
            }
        }

        public List<MonitorStatusDalModel> GetList()
        {
            // A miss is detected only by a null result. ToList returns an empty list rather than
            // null, so an empty table is cached too, and later calls skip the database until
            // RemoveCache runs.
            var result = GetCache();
            if (result == null)
            {
                using (var db = CreateDbContext())
                {
                    result = db.MonitorStatus.Select(q => new MonitorStatusDalModel()
                    {
                        ID = q.Id,
                        Name = q.Name
                    }).ToList();
                }
                SetCache(result);
            }
            return result;
        }

        /// <summary>
        /// The shared instance is the only way to reach this class, because the constructor is
        /// private.
        /// </summary>
        public static readonly MonitorStatusDal Instance = new MonitorStatusDal();
    }
}
