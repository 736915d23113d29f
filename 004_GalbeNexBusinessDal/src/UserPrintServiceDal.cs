/*
 * Maps each user ID to one print-service ID, caching the value per user, and counts how many users
 * point at each service. Get reads the cache and falls back to the first matching row, caching
 * whatever it finds. AddOrUpdate calls Get first and writes only when the stored value differs,
 * then evicts the user's entry so the next Get reloads it. Cache keys combine the "ParamData"
 * store, "UserPrintService" and the user ID.
 */
using CSR.Cache;
using CSR.Logs;
using GalbeNex.Business.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 用户与打印服务配置
    /// </summary>
    public class UserPrintServiceDal : BaseDal
    {
        private UserPrintServiceDal() { }

        public static readonly UserPrintServiceDal Instance = new UserPrintServiceDal();

        internal void RemoveCache(int userId)
        {
            var cacheDb = GetCacheDb("ParamData");
            var cacheKey = GetCacheKeyFormat("ParamData", "UserPrintService", userId);
            Cache.Remove(cacheDb, cacheKey);
        }

        private int GetCache(int userId)
        {
            var cacheDb = GetCacheDb("ParamData");
            var cacheKey = GetCacheKeyFormat("ParamData", "UserPrintService", userId);
            return Cache.Get<int>(cacheDb, cacheKey);
        }

        private void SetCache(int userId, int printServiceId)
        {
            var cacheDb = GetCacheDb("ParamData");
            var cacheKey = GetCacheKeyFormat("ParamData", "UserPrintService", userId);
            Cache.Set<int>(cacheDb, cacheKey, printServiceId);
        }

        /// <summary>
        /// 获取打印服务
        /// </summary>
        public int Get(int userId)
        {
            int printServiceId = GetCache(userId);
            // A value of 0 is handled as a cache miss, so a user whose service ID is 0 goes to the
            // database on each call.
            if (printServiceId == 0)
            {
                using (GalbeNexContext dbContext = CreateDbContext())
                {
                    // With no row, FirstOrDefault on the int projection yields 0, and that 0 is
                    // cached as well.
                    printServiceId = dbContext.UserPrintService.Where(q => q.User_Id == userId).Select(q => q.PrintService_Id).FirstOrDefault();
                    SetCache(userId, printServiceId);
                }
            }
            return printServiceId;
        }

        /// <summary>
        /// 添加或更新
        /// </summary>
        public bool AddOrUpdate(int userId, int printServiceId)
        {
            bool rs = false;
            // When the current value already equals the requested one, nothing is written and true
            // is returned.
            if (Get(userId) != printServiceId)
            {
                using (GalbeNexContext dbContext = CreateDbContext())
                {
                    // Change detection is switched on so the edit to a tracked row below is picked
                    // up by SaveChanges.
                    dbContext.Configuration.AutoDetectChangesEnabled = true;
                    using (dbContext.BeginTransaction())
                    {
                        // Updates the first row for the user, or adds a new row if the user has
                        // none.
                        var rsdal = dbContext.UserPrintService.FirstOrDefault(q => q.User_Id == userId);
                        if (rsdal == null)
                        {
                            rsdal = new Models.UserPrintService
                            {
                                User_Id = userId,
                                PrintService_Id = printServiceId,
                            };
                            dbContext.UserPrintService.Add(rsdal);
                        }
                        else
                        {
                            rsdal.PrintService_Id = printServiceId;
                        }
                        dbContext.SaveChanges();
                        dbContext.Commit();
                        rs = true;
                        // Evicting after the commit makes the next Get read the new value from the
                        // database.
                        RemoveCache(userId);
                    }
                }
            }
            else
            {
                rs = true;
            }
            return rs;
        }

        /// <summary>
        /// 统计打印服务设置的人数
        /// </summary>
        public Dictionary<int, int> GetUserCount(List<int> printServiceList)
        {
            var rs = new Dictionary<int, int>();
            using (GalbeNexContext dbContext = CreateDbContext())
            {
                foreach (var id in printServiceList)
                {
                    // One Count query runs per ID; a repeated ID just overwrites its own entry,
                    // and an empty list gives an empty dictionary.
                    rs[id] = dbContext.UserPrintService.Count(q => q.PrintService_Id == id);
                }
            }
            return rs;
        }

    }
}
