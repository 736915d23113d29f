/*
 * Returns the web methods a role may call, filtered from the full WebMethod table cached under the
 * "WebMethod" key of the "SystemData" cache. GetList reads the role's module ids from
 * RoleWebModuleDal. It then loads the whole table from the cache, or on a miss from the database,
 * and caches it. Finally it keeps only the methods of those modules. RemoveCache drops the cached
 * table so the next GetList reloads it.
 */
using System.Collections.Generic;
using GalbeNex.Business.Dal.Caches;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;
using CSR.Entity;
using System.Data.Entity;
using System.Linq;
using GalbeNex.Business.Enums;
using CSR.Common.CommonHelper;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    ///  数据访问类
    /// </summary>
    public class WebMethodDal : BaseDal
    {
        /// <summary>
        /// 验证用户数据Cache单例模式
        /// </summary>
        public static readonly WebMethodDal Instance = new WebMethodDal();
        /// <summary>
        ///  构造函数，私有化
        /// </summary>
        private WebMethodDal()
        {
        }

        #region 【WebMethod相关】

        internal void RemoveCache()
        {
            var cacheDb = GetCacheDb("SystemData");
            var key = GetCacheKey("SystemData", "WebMethod");
            Cache.Remove(cacheDb, key);
        }

         
        private List<WebMethodDalModel> GetCache()
        {
            var cacheDb = GetCacheDb("SystemData");
            var key = GetCacheKey("SystemData", "WebMethod");
            return CSR.Cache.Cache.Get<List<WebMethodDalModel>>(cacheDb, key);
        }


        private void SetCache(List<WebMethodDalModel> list)
        {
            if (list != null)
            {
                var cacheDb = GetCacheDb("SystemData");
                var key = GetCacheKey("SystemData", "WebMethod");
                Cache.Set(cacheDb, key, list);
            }
        }

        /// <summary>
        /// 得到默认的WebMethod
        /// </summary>
        /// <returns></returns>
        public List<WebMethodDalModel> GetList(int roleId)
        {
            List<int> models = RoleWebModuleDal.Instance.Get(roleId);
            // A role with no modules yields null rather than an empty list, and the cache is not
            // read.
            if (models == null || models.Count == 0)
            {
                return null;
            }

            var all = GetCache();

            #region 读取缓存数据
            if (all == null)
            {
                using (GalbeNexContext db = CreateDbContext())
                {
                    // On a miss every row is loaded, not just this role's, so one cached list
                    // serves all roles.
                    all = db.WebMethod
                        .Select(q => new WebMethodDalModel
                        {
                            Id = q.Id,
                            WebModuleId = q.WebModuleId,
                            MethodName = q.MethodName
                        }).ToList();
                }
                //将数据库的数据存到缓存中去
                SetCache(all);
            }
            #endregion
            // Module ids [3, 5], for example, keep only the methods whose WebModuleId is 3 or 5.
            return all.Where(q => models.Contains(q.WebModuleId)).ToList();
        }

        #endregion
    }

}
