/*
 * Stores and reads the IP ranges (begin/end pairs) allowed for a print service, with one cached
 * list per service id in the "ParamData" cache store. Both GetList and AddOrUpdate first switch a
 * backup service to its main service's id when MainId is set, so a backup shares its main's
 * ranges. Reads try the cache, fall back to the database and then fill the cache. Saves replace
 * all rows for the service inside one transaction and then drop the cache entry, so the next
 * GetList reloads from the database.
 */
using System.Collections.Generic;
using System.Linq;
using CSR.Entity;//加入EF扩展引用
using CSR.Cache;
using GalbeNex.Business.Models;//实体模型
using GalbeNex.Business.DalModels;//DAL层DalModel模型
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 打印服务ip限制
    /// </summary>
    public class PrintServiceIpLimitDal : BaseDal
    {
        /// <summary>
        /// Single shared instance; the private constructor keeps callers on it.
        /// </summary>
        public static readonly PrintServiceIpLimitDal Instance = new PrintServiceIpLimitDal();

        private PrintServiceIpLimitDal()
        { }

        #region 缓存

        /// <summary>
        /// 清除缓存
        /// </summary>
        /// <param name="printServiceId">打印服务器ID</param>
        internal void RemoveCache(int printServiceId)
        {
            var db = GetCacheDb("ParamData");
            // RemoveCache, GetCache and SetCache build the same key from "ParamData",
            // "PrintServiceIpLimit" and the id, so RemoveCache clears exactly what GetList stored
            // for that id.
            string key = GetCacheKeyFormat("ParamData", "PrintServiceIpLimit", printServiceId);
            Cache.Remove(db, key);
        }

        private List<PrintServiceIpLimitDalModel> GetCache(int printServiceId)
        {
            var db = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", "PrintServiceIpLimit", printServiceId);
            return Cache.Get<List<PrintServiceIpLimitDalModel>>(db, key);
        }
        private void SetCache(List<PrintServiceIpLimitDalModel> list, int printServiceId)
        {
            // A null list is never cached, so the next GetList goes to the database again.
            if (list == null) return;
            var db = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", "PrintServiceIpLimit", printServiceId);
            Cache.Set(db, key, list);
        }

        #endregion

        #region  GetList 获取列表

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="printServiceId">打印服务器ID</param>
        public List<PrintServiceIpLimitDalModel> GetList(int printServiceId)
        {
            int _printServiceId = printServiceId;            
            //如果是备份打印服务，就获取主的限制
            var printServiceDal = PrintServiceDal.Instance.Get(printServiceId);
            // A backup service (IsBackup == 1) with a MainId uses its main's ranges; e.g. backup 7
            // with MainId 3 reads and caches under id 3. A backup without MainId keeps its own id.
            if (printServiceDal.IsBackup == 1)
            {
                if (printServiceDal.MainId.HasValue)
                {
                    _printServiceId = printServiceDal.MainId.Value;
                }
            }

            // The lookup uses the resolved id, so a backup and its main share one cache entry.
            var list = GetCache(_printServiceId);                        
            if (list == null)
            {
                using (var db = CreateDbContext())
                {
                    list = db.PrintServiceIpLimit.Where(q => q.PrintService_Id == _printServiceId).Select(q => new PrintServiceIpLimitDalModel
                    {
                        BeginIp = q.BeginIp,
                        EndIp = q.EndIp
                    }).ToList();
                    // Oracle stores empty strings as null, so nulls are turned back into "" to
                    // give callers the same values as on other databases.
                    if (db.DatabaseType == DatabaseType.Oracle)
                    {
                        list.ForEach((m) =>
                        {
                            if (m.BeginIp == null)
                            {
                                m.BeginIp = "";
                            }
                            if (m.EndIp == null)
                            {
                                m.EndIp = "";
                            }
                        });
                    }
                }
                // An empty list is still cached, since SetCache only skips null.
                SetCache(list, _printServiceId);
            }
            return list;
        }

        #endregion

        #region AddOrUpdate 保存列表

        /// <summary>
        /// 保存列表
        /// </summary>
        /// <param name="printServiceId">打印服务器Id</param>
        /// <param name="list">ip列表</param>
        public int AddOrUpdate(int printServiceId, List<PrintServiceIpLimitDalModel> list)
        {
            int _printServiceId = printServiceId;            
            //如果是备份打印服务，就获取主的限制
            var printServiceDal = PrintServiceDal.Instance.Get(printServiceId);
            // Same redirection as in GetList, so saving through a backup overwrites its main's
            // ranges.
            if (printServiceDal.IsBackup == 1)
            {
                if (printServiceDal.MainId.HasValue)
                {
                    _printServiceId = printServiceDal.MainId.Value;
                }
            }

            int result = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    var llist = db.PrintServiceIpLimit.Where(q => q.PrintService_Id == _printServiceId).ToList().OrderBy(q => q.Id);
                    foreach (var item in llist)
                    {
                        // Every existing row for the service is marked deleted and removed by one
                        // SaveChanges.
                        db.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                    }
                    result += db.SaveChanges();

                    // Each new row is saved on its own, and result sums all affected rows; e.g. 2
                    // old rows replaced by 3 new ones gives 5.
                    for (int index = 0; index < list.Count; index++)
                    {
                        var model = list[index];
                        var dbModel = new PrintServiceIpLimit();
                        dbModel.PrintService_Id = _printServiceId;
                        dbModel.BeginIp = model.BeginIp;
                        dbModel.EndIp = model.EndIp;
                        db.PrintServiceIpLimit.Add(dbModel);
                        result += db.SaveChanges();
                    }
                    // The cache is dropped only after the commit; an exception earlier leaves both
                    // the rows and the cached list as they were.
                    db.Commit();
                    RemoveCache(_printServiceId);
                }
            }
            return result;
        }

        #endregion
    }
}
