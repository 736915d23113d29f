/*
 * Supplies the full WebModule table as a list cached under the "WebModule" key of the "SystemData"
 * cache. GetList returns the cached list when present. Otherwise it reads every row from the
 * database, normalizes Url on Oracle, stores the result and returns it. RemoveCache drops the
 * entry so the next GetList reloads from the database.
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
    public class WebModuleDal : BaseDal
    {
        /// <summary>
        /// 验证用户数据Cache单例模式
        /// </summary>
        public static readonly WebModuleDal Instance = new WebModuleDal();
        /// <summary>
        ///  构造函数，私有化
        /// </summary>
        private WebModuleDal()
        {
        }

        #region 【WebModule相关】

        internal void RemoveCache()
        {
            var cacheDb = GetCacheDb("SystemData");
            var key = GetCacheKey("SystemData", "WebModule");
            Cache.Remove(cacheDb, key);
        }

        private List<WebModuleDalModel> GetCache()
        {
            var cacheDb = GetCacheDb("SystemData");
            var key = GetCacheKey("SystemData", "WebModule");
            return CSR.Cache.Cache.Get<List<WebModuleDalModel>>(cacheDb, key);
        }


        private void SetCache(List<WebModuleDalModel> list)
        {
            // ToList never yields null, so on a miss the loaded list is always stored, even when
            // it is empty.
            if (list != null)
            {
                var cacheDb = GetCacheDb("SystemData");
                var key = GetCacheKey("SystemData", "WebModule");
                Cache.Set(cacheDb, key, list);
            }
        }

        /// <summary>
        /// 得到默认的WebModule
        /// </summary>
        /// <returns></returns>
        public List<WebModuleDalModel> GetList()
        {
            var list = GetCache();

            #region 读取缓存数据
            if (list == null)
            {
                using (GalbeNexContext db = CreateDbContext())
                {
                    list = db.WebModule.Select(q => new WebModuleDalModel
                    {
                        id = q.Id,
                        ParentId = q.ParentId,
                        Name = q.Name,
                        Url = q.Url,
                        IsMenu = q.IsMenu
                    }).ToList();
                    // Oracle stores an empty string as NULL, so on that database a null Url is
                    // mapped back to an empty string. This way callers see the same value on every
                    // database type.
                    if (db.DatabaseType == DatabaseType.OracleInTransaction)
                    {
                        list.ForEach(m =>
                        {
                            if (m.Url == null)
                            {
                                m.Url = "";
                            }
                        });
                    }
                }
                //将数据库的数据存到缓存中去
                SetCache(list);
            }
            #endregion
            // The list is returned unfiltered, so rows whose IsMenu is false are included as well.
            return list;
        }

        #endregion
    }

}
