/*
 * Reads and writes system configuration rows grouped by an integer type, with a per-type cache
 * entry under "ParamData" in front of the database. GetList reads from the cache first; on a miss
 * it loads that type's rows, normalizes them for Access, and stores the list. Delete, AddOrUpdate
 * and SetValue write to the database first and then remove that type's cache entry, so the next
 * GetList reloads it. The public AddOrUpdate wraps the internal overload in a transaction, while
 * the internal one works on a context the caller supplies. Changing the limited-type value also
 * clears two related configuration types and deletes stored user or department amounts.
 */
using CSR.Cache;
using CSR.Entity;
using CSR.Logs;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 系统配置Dal
    /// </summary>
    public class SysConfigDal : BaseDal
    {
        /// <summary>
        /// The constructor is private, so all callers share the single Instance below.
        /// </summary>
        private SysConfigDal()
        {
        }
        public static readonly SysConfigDal Instance = new SysConfigDal();

        /// <summary>
        /// The key here must be built exactly as in GetCache and SetCache, or removal would miss
        /// the stored list.
        /// </summary>
        internal void RemoveCache(int sysConfigType)
        {
            var db = base.GetCacheDb("ParamData");
            var key = base.GetCacheKeyFormat("ParamData", "SysConfig", sysConfigType);
            Cache.Remove(db, key);
        }

        private List<SysConfigDalModel> GetCache(int sysConfigType)
        {
            var db = base.GetCacheDb("ParamData");
            var key = base.GetCacheKeyFormat("ParamData", "SysConfig", sysConfigType);
            return Cache.Get<List<SysConfigDalModel>>(db, key);
        }

        private void SetCache(int sysConfigType,List<SysConfigDalModel> list)
        {
            // A null list is never stored, so a cache miss is always shown as null by GetCache.
            if (list == null)
            {
                return;
            }
            
            var db = base.GetCacheDb("ParamData");
            var key = base.GetCacheKeyFormat("ParamData", "SysConfig", sysConfigType);
            Cache.Set(db, key, list);
        }

        /// <summary>
        /// 查找分类的系统配置
        /// </summary>
        /// <param name="sysConfigType">系统配置类型</param>
        /// <returns></returns>
        public List<SysConfigDalModel> GetList(int sysConfigType)
        {
            // A null result means a cache miss; an empty list that was cached earlier counts as a
            // hit and skips the database.
            var list = GetCache(sysConfigType);
            if (list == null)
            {
                using (GalbeNexContext db = CreateDbContext())
                {
                    list = db.SysConfig.Where(q => q.SysConfigType == sysConfigType)
                        .Select(q => new SysConfigDalModel() { Id = q.Id, SysConfigType = q.SysConfigType, Key = q.Key, Value = q.Value })
                        .ToList();

                    //Access数据库的字段如果存储的是NULL值，读取到程序中是""
                    if (db.DatabaseType == GalbeNex.Business.Enums.DatabaseType.Access)
                    {
                        // Null Key or Value becomes "", so Access lists hold the same empty
                        // strings the cache serves later.
                        list.ForEach(m =>
                         {
                             if (m.Key == null) { m.Key = ""; }
                             if (m.Value == null) { m.Value = ""; }
                         });
                    }
                }
                // Empty results are cached too, so a type with no rows is not queried again until
                // something removes its cache entry.
                SetCache(sysConfigType, list);
            }
            return list;
        }

        /// <summary>
        /// 查找分类的系统配置
        /// </summary>
        /// <param name="sysConfigType">系统配置类型</param>
        /// <param name="Key">Key键</param>
        /// <returns></returns>
        public List<SysConfigDalModel> GetList(int sysConfigType, string Key)
        {
            // Filters the cached list for the type with a plain string comparison, so a null Key
            // matches only rows whose Key is null.
            return GetList(sysConfigType).FindAll(q => q.SysConfigType == sysConfigType && q.Key == Key);
        }

        /// <summary>
        /// 删除指定类型的系统配置
        /// </summary>
        /// <param name="sysConfigType">系统配置额类型</param>
        /// <returns></returns>
        public int Delete(int sysConfigType)
        {
            int result = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                // Table and column names come from db.GetColumn; sysConfigType is an int, so it is
                // formatted as a bare number.
                string sql = string.Format("delete from {0} where " + db.GetColumn("SysConfigType") + "={1}", db.GetColumn("SysConfig"), sysConfigType);
                result = db.Database.ExecuteSqlCommand(sql);//删除记录后才可以删除缓存
                // The cache is cleared only when at least one row was deleted; deleting zero rows
                // leaves any cached list in place.
                if (result > 0)
                {
                    RemoveCache(sysConfigType);
                }
            }
            return result;
        }

        public int AddOrUpdate(int sysConfigType,List<SysConfigDalModel> list)
        {
            int result = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                // If the inner call throws, Commit is skipped and the transaction is disposed
                // without committing.
                using (db.BeginTransaction())
                {
                    result = AddOrUpdate(sysConfigType, list, db);
                    db.Commit();
                }
            }

            return result;
        }

        internal int AddOrUpdate(int sysConfigType, List<SysConfigDalModel> list, GalbeNexContext db)
        {
            int result = 0;
            // Change tracking must be on so that assigning model.Value is seen by SaveChanges.
            db.Configuration.AutoDetectChangesEnabled = true;
            foreach (var dalModel in list)
            {
                // Each item costs one lookup by type and key; items without a matching row are
                // inserted.
                SysConfig model = db.SysConfig.Where(q => q.SysConfigType == sysConfigType && q.Key == dalModel.Key).FirstOrDefault();
                if (model == null)
                {
                    model = new SysConfig() { SysConfigType = sysConfigType, Key = dalModel.Key, Value = dalModel.Value };
                    db.SysConfig.Add(model);
                    // Saving per item assigns the database Id before it is copied back to the
                    // caller's model.
                    result += db.SaveChanges();
                    dalModel.Id = model.Id;
                }
                else
                {
                    #region 如果是清空开始，删除缓存
                    // 限量重置参数 
                    if (sysConfigType == (int)SysConfigType.LimitedType && model.Value != dalModel.Value)
                    {
                        LogUtils.Debug("【AddOrUpdate】重置限量参数开始", true);
                        Delete((int)SysConfigType.DepartDepartResetPeriod);
                        Delete((int)SysConfigType.DepartmentUpdateDate);

                        // model.Value still holds the old value here, because the new one is
                        // assigned below; a change from "0" to "1" deletes user amounts, and a
                        // change from "1" to "0" deletes department amounts.
                        if (model.Value == "0")
                        {
                            UserResetDal.Instance.DeleteUserAmount();
                        }
                        else
                        {
                            DepartmentResetDal.Instance.DeleteDepartmentAmount();
                        }
                        LogUtils.Debug("【AddOrUpdate】重置限量参数结束", true);
                    }
                    #endregion

                    model.Value = dalModel.Value;
                    result += db.SaveChanges();
                    dalModel.Id = model.Id;
                }
            }

            // The cache is cleared once after the loop, and only if SaveChanges reported changed
            // rows.
            if (result > 0)
            {
                RemoveCache(sysConfigType);
            }

            return result;
        }

        /// <summary>
        /// 获取指定系统配置的值
        /// </summary>
        /// <param name="sysConfigType">系统配置类型</param>
        /// <param name="key">系统配置指定的Key</param>
        /// <returns></returns>
        public string GetValue(int sysConfigType, string key)
        {
            string result = null;
            using (GalbeNexContext db = CreateDbContext())
            {
                // Reads the database directly and does not use the cache; returns null when no row
                // matches.
                result = db.SysConfig.Where(q => q.SysConfigType == sysConfigType && q.Key == key).Select(q => q.Value).FirstOrDefault();
            }
            return result;
        }

        /// <summary>
        /// 保存系统配置的值
        /// </summary>
        /// <param name="sysConfigType">系统配置类型</param>
        /// <param name="key">系统配置指定的Key</param>
        /// <param name="value">新值</param>
        /// <returns></returns>
        public bool SetValue(int sysConfigType, string key, string value)
        {
            bool result = false;
            using (GalbeNexContext db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;

                SysConfig sysConfig = db.SysConfig.Where(q => q.SysConfigType == sysConfigType && q.Key == key).FirstOrDefault();
                if (sysConfig == null)
                {
                    sysConfig = new SysConfig() { SysConfigType = sysConfigType, Key = key };
                }
                sysConfig.Value = value;

                // Id 0 marks an entity created above that is not yet stored, so only new rows are
                // added.
                if (sysConfig.Id == 0)
                {
                    db.SysConfig.Add(sysConfig);
                }
                db.SaveChanges();
                // Unlike Delete, this removes the cache entry every time, whether or not a row
                // changed.
                RemoveCache(sysConfigType);

                result = true;
            }
            return result;
        }


        /// <summary>
        /// 限量类型：0 人员；1 部门
        /// </summary>
        /// <returns></returns>
        public int GetLimitedType()
        {
            int limitedType = 0;
            // Reads through the cache and uses only the first entry; an empty list leaves the
            // default 0, and int.Parse throws if Value is not numeric, including "".
            List<SysConfigDalModel> list = SysConfigDal.Instance.GetList((int)SysConfigType.LimitedType);
            if (list.Count > 0)
            {
                limitedType = int.Parse(list[0].Value);
            }
            return limitedType;
        }
    }
}
