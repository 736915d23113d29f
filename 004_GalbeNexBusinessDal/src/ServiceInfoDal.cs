/*
 * Manages service records with a cache-aside list. GetList serves the live services from one cache
 * key, reloads them from the database on a miss, and Get searches that list. Each write path saves
 * rows and then drops the cache key so the next read reloads; for a print service,
 * PrintServiceDal's cache is dropped too. Deleting a print service also cascades to printers and
 * related PrintService entries on the same context. The public overloads open their own context,
 * and the internal ones reuse the caller's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSR.Common;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 服务管理Dal层
    /// </summary>
    public class ServiceInfoDal : BaseDal
    {
        //由于构造方法被设计成单例模式，所以将其私有化，以阻止其它类类型的对象进行调用。
        private ServiceInfoDal()
        {
        }

        /// <summary>
        /// 提供了一个全局访问点，与构造方法配合使其设计成单例模式。
        /// </summary>
        public static readonly ServiceInfoDal Instance = new ServiceInfoDal();

        #region 缓存
        #region RemoveCache 删除缓存

        /// <summary>
        /// 删除缓存
        /// </summary>
        internal void RemoveCache()
        {
            // RemoveCache, GetCache and SetCache must all build the same SystemData/ServiceInfo
            // key, or reads would miss the entries that writes clear.
            var cacheDb = GetCacheDb("SystemData");
            var cacheKey = GetCacheKey("SystemData", "ServiceInfo");
            Cache.Remove(cacheDb, cacheKey);
        }

        #endregion

        #region GetCache 获取缓存列表

        /// <summary>
        /// 获取缓存列表
        /// </summary>
        /// <returns></returns>
        private List<ServiceInfoDalModel> GetCache()
        {
            var cacheDb = GetCacheDb("SystemData");
            var cacheKey = GetCacheKey("SystemData", "ServiceInfo");
            return Cache.Get<List<ServiceInfoDalModel>>(cacheDb, cacheKey);
        }

        #endregion

        #region SetCache 设置缓存列表

        /// <summary>
        /// 设置缓存列表
        /// </summary>
        /// <returns></returns>
        private void SetCache(List<ServiceInfoDalModel> list)
        {
            // A null list is never stored, so null stays free to act as the miss signal in
            // GetList.
            if (list != null)
            {
                var cacheDb = GetCacheDb("SystemData");
                var cacheKey = GetCacheKey("SystemData", "ServiceInfo");
                Cache.Set(cacheDb, cacheKey, list);
            }
        }

        #endregion
        #endregion

        #region GetList 对象列表

        /// <summary>
        /// 对象列表
        /// </summary>
        /// <returns>对象列表</returns>
        public List<ServiceInfoDalModel> GetList()
        {
            List<ServiceInfoDalModel> list = GetCache();
            // A null result is treated as a miss. An empty list from the database is still cached,
            // so an empty table does not trigger a query on every call.
            if (list == null)
            {
                using (var db = CreateDbContext())
                {
                    list = db.ServiceInfo.Where(q => q.IsDelete == (int)DataStatus.Normal)
                        .Select(q => new ServiceInfoDalModel
                        {
                            Id = q.Id,
                            Key = q.Key,
                            ServiceType = q.ServiceType,
                            Name = q.Name,
                            MachineName = q.MachineName,
                            Address = q.Address,
                            Port = q.Port,
                            SerialNumber = q.SerialNumber
                        }).ToList();
                }
                SetCache(list);
            }
            return list;
        }

        #endregion

        #region Get 获取单个对象

        /// <summary>
        /// 获取单个对象
        /// </summary>
        /// <returns></returns>
        public ServiceInfoDalModel Get(int id)
        {
            // Loads the whole list, from cache when possible, and returns null when no service has
            // this id.
            return GetList().Find(q => q.Id == id);
        }

        #endregion

        #region AddOrUpdate 添加对象

        /// <summary>
        /// 添加或修改对象
        /// </summary>
        /// <param name="dalModel">dalModel</param>
        /// <returns></returns>
        public int AddOrUpdate(ServiceInfoDalModel dalModel)
        {
            var count = 0;
            using (var db = CreateDbContext())
            using (db.BeginTransaction())
            {
                // The internal overload does the work, and Commit runs only after it returns
                // without throwing.
                count = AddOrUpdate(dalModel, db);

                db.Commit();
            }
            return count;
        }

        /// <summary>
        /// 添加或修改对象
        /// </summary>
        /// <param name="dalModel">dalModel</param>
        /// <param name="db">db</param>
        internal int AddOrUpdate(ServiceInfoDalModel dalModel, GalbeNexContext db)
        {
            db.Configuration.AutoDetectChangesEnabled = true;

            // A service is identified by ServiceType plus SerialNumber among live rows, so a row
            // of a different type with the same serial is not matched.
            var model = db.ServiceInfo.Where(q => q.ServiceType == dalModel.ServiceType && q.SerialNumber == dalModel.SerialNumber && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
            if (model == null)
            {
                // Key, Name, ServiceType and SerialNumber are set only when creating a row; an
                // existing service keeps its Key and Name here.
                model = new ServiceInfo
                {
                    Key = dalModel.Key,
                    ServiceType = dalModel.ServiceType,
                    Name = dalModel.Name,
                    SerialNumber = dalModel.SerialNumber,
                    IsDelete = (int)DataStatus.Normal
                };
            }

            // Connection details are overwritten on every call, whether the row is new or found.
            model.MachineName = dalModel.MachineName;
            model.Address = dalModel.Address;
            model.Port = dalModel.Port;

            // An Id of 0 marks an entity not yet in the database, so only newly built models are
            // added.
            if (model.Id == 0) { db.ServiceInfo.Add(model); }

            var count = db.SaveChanges();
            dalModel.Id = model.Id;

            // Caches are dropped only when SaveChanges wrote at least one row.
            if (count > 0)
            {
                this.RemoveCache();
                // Print services are also held in PrintServiceDal's cache, which is dropped here
                // as well.
                if (model.ServiceType == ServiceType.PrintService.GetValue()) { PrintServiceDal.Instance.RemoveCache(); }
            }
            return count;
        }

        #endregion

        #region UpdateName 修改名称

        /// <summary>
        /// 修改名称
        /// </summary>
        /// <param name="id">序号</param>
        /// <param name="name">新名称</param>
        /// <returns></returns>
        public int UpdateName(int id, string name)
        {
            var count = 0;
            using (var db = CreateDbContext())
            {
                // Runs without an explicit transaction, unlike AddOrUpdate.
                count = UpdateName(id, name, db);
            }
            return count;
        }

        /// <summary>
        /// 修改名称
        /// </summary>
        /// <param name="id">序号</param>
        /// <param name="name">新名称</param>
        /// <param name="db">db</param>
        /// <returns></returns>
        internal int UpdateName(int id, string name, GalbeNexContext db)
        {
            var count = 0;
            db.Configuration.AutoDetectChangesEnabled = true;

            // When the id is missing or already deleted, nothing is saved, 0 is returned and the
            // caches stay untouched.
            var model = db.ServiceInfo.Where(q => q.Id == id && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
            if (model != null)
            {
                model.Name = name;
                count = db.SaveChanges();

                if (count > 0)
                {
                    this.RemoveCache();
                    if (model.ServiceType == ServiceType.PrintService.GetValue()) { PrintServiceDal.Instance.RemoveCache(); }
                }
            }
            return count;
        }

        #endregion

        #region Delete 删除对象

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="id">序号</param>
        /// <returns></returns>
        public int Delete(int id)
        {
            var count = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;

                var model = db.ServiceInfo.Where(q => q.Id == id && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
                if (model != null)
                {
                    // Soft delete: the row stays but is flagged with DataStatus.Delete, so every
                    // live-row query here skips it.
                    model.IsDelete = (int)DataStatus.Delete;
                    count = db.SaveChanges();

                    if (count > 0)
                    {
                        this.RemoveCache();
                        if (model.ServiceType == ServiceType.PrintService.GetValue()) {
                            PrintServiceDal.Instance.RemoveCache();
                            // For a print service, printer links are handled through
                            // PrinterInfoDal on this same context before the PrintService rows are
                            // gathered.
                            PrinterInfoDal.Instance.DeletePrintService(id, db);

                            // Collects ids of PrintService rows whose Id or MainId equals the
                            // deleted id and whose ServiceInfo is still live. Delete(list, db)
                            // then soft-deletes services with those ids.
                            var ids = db.PrintService
                                .Where(q => ((q.Id == id || q.MainId == id) && q.ServiceInfo.IsDelete == (int)DataStatus.Normal))
                                .Select(q => q.Id).ToList();
                            Delete(ids, db);
                        }
                    }
                }
            }
            // The returned count covers only this service's own save, not the cascaded deletes.
            return count;
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="list">序号</param>
        /// <param name="db">db</param>
        /// <returns></returns>
        internal int Delete(List<int> list, GalbeNexContext db)
        {
            var count = 0;
            db.Configuration.AutoDetectChangesEnabled = true;

            foreach (var id in list)
            {
                // Each id is looked up and saved on its own, so count ends as the result of the
                // last SaveChanges rather than a total. Ids that are missing or already deleted
                // are skipped.
                var model = db.ServiceInfo.Where(q => q.Id == id && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
                if (model != null)
                {
                    model.IsDelete = (int)DataStatus.Delete;
                    count = db.SaveChanges();

                    if (count > 0)
                    {
                        this.RemoveCache();
                    }
                }
            }
            // The cache key is dropped once more after the loop, even for an empty list.
            this.RemoveCache();
            return count;
        }

        #endregion

        #region ClearAllCache 清除所有缓存

        /// <summary>
        /// 清除所有缓存
        /// </summary>
        public void ClearAllCache()
        {
            // Unlike RemoveCache, which drops one key, this calls Cache.ClearAllDb.
            Cache.ClearAllDb();
        }

        #endregion

        #region GetCount 服务数量

        /// <summary>
        /// 服务数量
        /// </summary>
        /// <returns></returns>
        public int GetCount(int serviceType)
        {
            var count = 0;
            using (var db = CreateDbContext())
            {
                // Third-party SDK services are counted from the SdkService table; other types are
                // counted from ServiceInfo filtered by type.
                if (serviceType == ServiceType.ThirdPartySDK.GetValue())
                {
                    count = db.SdkService.Where(q => q.IsDelete == (int)DataStatus.Normal).Select(q => q.SerialNumber).Distinct().Count();
                }
                else
                {
                    // Counts distinct serial numbers, not rows: live rows with serials A, A and B
                    // give 2.
                    count = db.ServiceInfo.Where(q => q.IsDelete == (int)DataStatus.Normal && q.ServiceType == serviceType).Select(q => q.SerialNumber).Distinct().Count();
                }
            }
            return count;
        }

        #endregion
    }

}
