/*
 * Reads and writes a user's configuration entries, each identified by user, config type and key,
 * and caches the whole list per user id. GetList returns the cached list, or loads it from the
 * database and caches it. The AddOrUpdate overloads insert or update entries one at a time. When
 * anything was saved, they remove the user's cache entry, so the next GetList reloads from the
 * database. The public overload runs the internal one inside its own context and transaction.
 */
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 用户配置项
    /// </summary>
    public class UserConfigDal : BaseDal
    {
        /// <summary>
        /// Shared instance through which callers reach these methods.
        /// </summary>
        public static readonly UserConfigDal Instance = new UserConfigDal();

        /// <summary>
        /// 设置值到缓存
        /// </summary>
        /// <param name="dalModel">需要缓存的对象</param>
        private void SetCache(List<UserConfigDalModel> dalModel, int User_Id)
        {
            // A null list is not cached, but an empty list is.
            if (dalModel != null)
            {
                long db = GetCacheDb("ParamData");
                string key = GetCacheKeyFormat("ParamData", "UserConfig", User_Id);
                Cache.Set(db, key, dalModel);
            }
        }
        /// <summary>
        /// 获取缓存
        /// </summary>
        /// <param name="User_Id">用户编号</param>
        private List<UserConfigDalModel> GetCache(int User_Id)
        {
            long db = GetCacheDb("ParamData");
            // The key uses the user id alone, so all config types of a user share this one entry,
            // the same one RemoveCache clears.
            string key = GetCacheKeyFormat("ParamData", "UserConfig", User_Id);
            return Cache.Get<List<UserConfigDalModel>>(db, key);
        }
        /// <summary>
        /// 移除缓存
        /// </summary>
        /// <param name="User_Id">用户编号</param>
        internal void RemoveCache(int User_Id)
        {
            long db = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", "UserConfig", User_Id);

            Cache.Remove(db, key);
        }
        /// <summary>
        /// 获取用户的配置信息
        /// </summary>
        /// <param name="User_Id">用户编号</param>
        public List<UserConfigDalModel> GetList(int User_Id)
        {
            var list = GetCache(User_Id);
            if (list == null)
            {
                using (var context = CreateDbContext())
                {
                    list = context.UserConfig.Where(q => q.User_Id == User_Id).Select(q => new UserConfigDalModel
                        {
                            Id = q.Id,
                            User_Id = q.User_Id,
                            UserConfigType = q.UserConfigType,
                            Key = q.Key,
                            Value = q.Value,
                        }).ToList();
                    // On LanvivanShop, null Key and Value become empty strings before the list is
                    // cached, so cached entries there never hold null.
                    if (context.DatabaseType == DatabaseType.LanvivanShop)
                    {
                        list.ForEach(m =>
                        {
                            if (m.Key == null)
                            {
                                m.Key = "";
                            }
                            if (m.Value == null)
                            {
                                m.Value = "";
                            }
                        });
                    }
                }
                // An empty result is cached too, so a user with no entries is not queried again
                // until the cache entry is removed.
                SetCache(list, User_Id);
            }
            return list;
        }
        /// <summary>
        /// 添加或者修改独享集合
        /// </summary>
        /// <param name="List">需要修改或者添加的对象集合</param>
        public int AddOrUpdate(List<UserConfigDalModel> List)
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                using (var tran = db.BeginTransaction())
                {
                    result = AddOrUpdate(List, db);
                    // Commit is called only when at least one row was saved; an empty list or a
                    // run with no changes saves nothing and is not committed.
                    if (result > 0)
                    {
                        db.Commit();
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 添加或者修改独享集合
        /// </summary>
        /// <param name="list">需要修改或者添加的对象集合</param>
        /// <param name="db">数据库连接</param>
        internal int AddOrUpdate(List<UserConfigDalModel> list, GalbeNexContext db)
        {
            int result = 0;
            int User_Id = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            foreach (var dalModel in list)
            {
                // An existing row is matched on type, key and user, and only its Value is changed;
                // otherwise a new row is inserted.
                var m = db.UserConfig.Where(q => q.UserConfigType == dalModel.UserConfigType && q.Key == dalModel.Key && q.User_Id == dalModel.User_Id).FirstOrDefault();
                if (m == null)
                {
                    m = new UserConfig
                    {
                        User_Id = dalModel.User_Id,
                        UserConfigType = dalModel.UserConfigType,
                        Key = dalModel.Key,
                        Value = dalModel.Value
                    };
                    db.UserConfig.Add(m);
                    result += db.SaveChanges();
                    // The generated id is written back into the caller's model after the insert
                    // has been saved.
                    dalModel.Id = m.Id;
                }
                else
                {
                    m.Value = dalModel.Value;
                    result += db.SaveChanges();
                    dalModel.Id = m.Id;
                }
                // Only the User_Id of the last model processed is kept, so the cache removal below
                // targets that user. An empty list returns 0 and leaves the cache untouched.
                User_Id = dalModel.User_Id;
            }
            if (result > 0)
            {
                RemoveCache(User_Id);
            }
            return result;
        }
    }
}
