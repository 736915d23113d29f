/*
 * Manages hardware driver types, which are soft-deleted through IsDelete. GetList caches the full
 * list of non-deleted types under one key in the "SystemData" cache, and Get looks an id up in
 * that list. Delete, Update and both Add overloads each open their own context and clear the whole
 * cached list when SaveChanges reports written rows. IsExist and the Add overloads check names
 * against the database, not the cache.
 */
using CSR.Cache;
using CSR.Logs;
using CSR.Common.Extensions;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 硬件类型数据控制层
    /// </summary>
    public class DriverTypeDal : BaseDal
    {
        #region 私有方法
        #region 缓存处理
        /// <summary>
        /// 删除缓存
        /// </summary>
        protected internal void RemoveCache()
        {
            long database = GetCacheDb("SystemData");
            // There is one key for the whole list, not one per id, so any write invalidates every
            // type at once.
            string key = GetCacheKey("SystemData", "DriverType");
            Cache.Remove(database, key);
        }
        /// <summary>
        /// 获取缓存
        /// </summary>
        protected List<DriverTypeDalModel> GetCache()
        {
            long database = GetCacheDb("SystemData");
            string key = GetCacheKey("SystemData", "DriverType");
            return Cache.Get<List<DriverTypeDalModel>>(database, key);
        }
        /// <summary>
        /// 设置缓存
        /// </summary>
        protected void SetCache(List<DriverTypeDalModel> list)
        {
            // The query in GetList never returns null, so an empty list is cached as well and
            // stays until the next RemoveCache.
            if (list != null)
            {
                long database = GetCacheDb("SystemData");
                string key = GetCacheKey("SystemData", "DriverType");
                Cache.Set(database, key, list);
            }
        }
        #endregion
        #endregion
        #region 公共方法
        /// <summary>
        /// 获取驱动类型列表
        /// </summary>
        /// <returns></returns>
        public List<DriverTypeDalModel> GetList()
        {
            var result = GetCache();
            if (result == null)
            {
                using (var db = CreateDbContext())
                {
                    // Only Id and TypeName are projected, so cached models carry no other columns.
                    result = db.DriverType.Where(q => q.IsDelete == (int)DataStatus.Normal).Select(q => new DriverTypeDalModel
                    {
                        Id = q.Id,
                        TypeName = q.TypeName
                    }).ToList();
                }
                SetCache(result);
            }
            return result;
        }

        /// <summary>
        /// 获取驱动类型
        /// </summary>
        /// <returns></returns>
        public DriverTypeDalModel Get(int id)
        {
            DriverTypeDalModel model = null;
            // An id of zero or less returns null without touching the cache or the database. Find
            // also returns null when no cached type matches.
            if (id > 0)
            {
                model = GetList().Find(q => q.Id == id);
            }
            return model;
        }


        /// <summary>
        /// 删除硬件类型
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int Delete(int id)
        {
            int response = 0;
            using (var db = CreateDbContext())
            {
                // Turned on so that SaveChanges notices the IsDelete change on the loaded entity.
                db.Configuration.AutoDetectChangesEnabled = true;
                // A missing or already deleted id leaves response at 0, and the cache is kept.
                var obj = db.DriverType.Where(q => q.Id == id && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
                if (obj != null)
                {
                    // This is a soft delete: the row stays and is only filtered out by the
                    // IsDelete checks.
                    obj.IsDelete = (int)DataStatus.Delete;
                    response = db.SaveChanges();
                    // The cache is cleared only when a row was actually written.
                    if (response > 0)
                    {
                        RemoveCache();
                    }
                }
            }
            return response;
        }

        /// <summary>
        /// 新增硬件类型
        /// </summary>
        /// <returns></returns>
        public int Add(DriverTypeDalModel dalModel)
        {
            int response = 0;
            using (var db = CreateDbContext())
            {
                // A name already used by a non-deleted type makes this return 0 with nothing
                // added. Deleted types with the same name do not block it.
                var model = db.DriverType.Where(q => q.TypeName == dalModel.TypeName && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
                if (model == null)
                {
                    model = new DriverType
                    {
                        TypeName = dalModel.TypeName,
                        IsDelete = (int)DataStatus.Normal
                    };
                    db.DriverType.Add(model);
                    response = db.SaveChanges();
                    if (response > 0)
                    {
                        RemoveCache();
                    }
                }
            }
            return response;
        }

        /// <summary>
        /// 修改硬件类型
        /// </summary>
        /// <param name="dalModel"></param>
        /// <returns></returns>
        public int Update(DriverTypeDalModel dalModel)
        {
            int response = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                // A missing or deleted id returns 0. Setting the same name again may lead
                // SaveChanges to write nothing, which also returns 0 and keeps the cache.
                var model = db.DriverType.Where(q => q.Id == dalModel.Id && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
                if (model != null)
                {
                    model.TypeName = dalModel.TypeName;
                    response = db.SaveChanges();
                    if (response > 0)
                    {
                        RemoveCache();
                    }
                }
            }
            return response;
        }

        /// <summary>
        /// 是否存在驱动类型
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool IsExist(string name)
        {
            var response = false;
            using (var db = CreateDbContext())
            {
                // This queries the database directly, so it sees writes that the cached list may
                // not yet reflect.
                var model = db.DriverType.Where(q => q.TypeName == name && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
                if (model != null)
                {
                    response = true;
                }
            }
            return response;
        }
        /// <summary>
        /// 新增驱动类型
        /// </summary>
        /// <returns></returns>
        public DriverType Add(String name)
        {
            using (var db = CreateDbContext())
            {
                // This overload returns the added entity instead of a row count. It returns null
                // both for a duplicate active name and when nothing was saved.
                var model = db.DriverType.Where(q => q.TypeName == name && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
                if (model == null)
                {
                    model = new DriverType
                    {
                        TypeName = name,
                        IsDelete = (int)DataStatus.Normal
                    };
                    // DbSet.Add returns the same entity it was given, so the caller gets the
                    // tracked instance.
                    DriverType modelDal = db.DriverType.Add(model);
                    if (db.SaveChanges() > 0)
                    {
                        RemoveCache();
                        return modelDal;
                    }
                    else
                    {
                        return null;
                    }
                }
                return null;
            }
        }
        #endregion
        #region 公共常量
        /// <summary>
        /// 单例
        /// </summary>
        public static readonly DriverTypeDal Instance = new DriverTypeDal();
        #endregion
    }
}
