/*
 * Keeps one user-online record per device IP, reading through a cache in front of the database and
 * writing changes to the database. Get checks the cache first and, on a miss, fills it from the
 * first matching row; AddOrUpdate upserts by DeviceIp and then either drops or refreshes that IP's
 * cache entry. The three cache helpers build the same key from the "ParamData" store, "UserOnline"
 * and the IP, so a change to one must be mirrored in the others.
 */
using CSR.Cache;
using CSR.Logs;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;
using System;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    public class UserOnlineDal : BaseDal
    {
        /// <summary>
        /// The private constructor together with the static Instance below makes this a single
        /// shared object.
        /// </summary>
        private UserOnlineDal() { }

        public static readonly UserOnlineDal Instance = new UserOnlineDal();

        /// <summary>
        /// Internal, so other classes in this assembly can also evict an IP's entry.
        /// </summary>
        internal void RemoveCache(string ip)
        {
            var cacheDb = GetCacheDb("ParamData");
            var cacheKey = GetCacheKeyFormat("ParamData", "UserOnline", ip);
            Cache.Remove(cacheDb, cacheKey);
        }

        private UserOnlineDalModel GetCache(string ip)
        {
            var cacheDb = GetCacheDb("ParamData");
            var cacheKey = GetCacheKeyFormat("ParamData", "UserOnline", ip);
            return Cache.Get<UserOnlineDalModel>(cacheDb, cacheKey);
        }

        private void SetCache(UserOnlineDalModel dalModel)
        {
            // A null model is ignored; the key comes from DeviceIp, so the model must carry the IP
            // it is looked up by.
            if (dalModel != null)
            {
                var cacheDb = GetCacheDb("ParamData");
                var cacheKey = GetCacheKeyFormat("ParamData", "UserOnline", dalModel.DeviceIp);
                Cache.Set(cacheDb, cacheKey, dalModel);
            }
        }

        /// <summary>
        /// 获取记录
        /// </summary>
        public UserOnlineDalModel Get(string ip)
        {
            UserOnlineDalModel dalModel = null;
            // A null or empty IP returns null without touching the cache or the database.
            if (string.IsNullOrEmpty(ip))
            {
                return dalModel;
            }
            dalModel = GetCache(ip);
            if (dalModel == null)
            {
                using (GalbeNexContext dbContext = CreateDbContext())
                {
                    dalModel = dbContext.UserOnline
                        .Where(userOnline => userOnline.DeviceIp == ip)
                        .Select(userOnline => new UserOnlineDalModel()
                        {
                            DeviceIp = userOnline.DeviceIp,
                            Account = userOnline.Account,
                            DeviceId = userOnline.DeviceId,
                            UserId = userOnline.UserId,
                            Ext1 = userOnline.Ext1,
                            Ext2 = userOnline.Ext2
                        })
                        .FirstOrDefault();
                    // Only rows that are found get cached, so an IP with no row queries the
                    // database on every call.
                    if (dalModel != null)
                    {
                        SetCache(dalModel);
                    }
                }
            }
            return dalModel;
        }

        public int AddOrUpdate(UserOnlineDalModel model)
        {
            int affectCount = 0;
            using (GalbeNexContext dbContext = CreateDbContext())
            {
                var dbModel = new GalbeNex.Business.Models.UserOnline()
                {
                    Account = model.Account,
                    DeviceId = model.DeviceId,
                    DeviceIp = model.DeviceIp,
                    UserId = model.UserId,
                    Ext1 = model.Ext1,
                    Ext2 = model.Ext2
                };
                // The match is on DeviceIp alone; if several rows share an IP, only the first one
                // returned is updated.
                var query = dbContext.UserOnline.Where(p => p.DeviceIp == model.DeviceIp);
                if (query.Count() > 0)
                {
                    var userOnline = query.FirstOrDefault();
                    userOnline.Account = dbModel.Account;
                    userOnline.DeviceId = dbModel.DeviceId;
                    userOnline.UserId = dbModel.UserId;
                    userOnline.Ext1 = dbModel.Ext1;
                    userOnline.Ext2 = dbModel.Ext2;
                    // Marking the entry Modified makes SaveChanges write every mapped column of
                    // the row.
                    dbContext.Entry(userOnline).State = System.Data.Entity.EntityState.Modified;
                    affectCount = dbContext.SaveChanges();
                    if (affectCount > 0)
                    {
                        // On update the entry is removed rather than rewritten, so the next Get
                        // reloads it from the database.
                        RemoveCache(dbModel.DeviceIp);
                    }
                }
                else
                {
                    dbContext.UserOnline.Add(dbModel);
                    affectCount = dbContext.SaveChanges();
                    if (affectCount > 0)
                    {
                        // On insert the caller's model is cached directly, keyed by its DeviceIp.
                        SetCache(model);
                    }
                }

            }
            // The row count reported by SaveChanges; 0 means nothing was written and the cache was
            // left as it was.
            return affectCount;
        }
    }
}
