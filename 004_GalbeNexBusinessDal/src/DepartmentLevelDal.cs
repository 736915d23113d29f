/*
 * Stores each department's ancestry as flat rows: one row per ancestor plus one row for the
 * department itself, each with the ancestor id and that ancestor's level. Add builds these rows in
 * the caller's context by copying the parent's rows and then adding the self row. GetParentList
 * reads a department's ancestor ids through a per-department entry in the "ParamData" cache.
 * GetChildList always queries the database.
 */
using CSR.Cache;
using CSR.Common.Extensions;
using CSR.Logs;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 部门节点数据库层
    /// </summary>
    public class DepartmentLevelDal : BaseDal
    {
        #region 私有构造器
        /// <summary>
        /// 私有构造器
        /// </summary>
        private DepartmentLevelDal()
        {
        }
        #endregion

        #region 缓存处理
        /// <summary>
        /// 删除缓存
        /// </summary>
        protected internal void RemoveCache(int id)
        {
            long database = GetCacheDb("ParamData");
            // The key includes the department id, so each department has its own entry;
            // RemoveCache, GetCache and SetCache must build the key the same way to reach it.
            string key = GetCacheKeyFormat("ParamData", "DepartmentLevel", id);
            Cache.Remove(database, key);
        }
        /// <summary>
        /// 获取缓存
        /// </summary>
        protected List<int> GetCache(int id)
        {
            long database = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", "DepartmentLevel", id);
            return Cache.Get<List<int>>(database, key);
        }
        /// <summary>
        /// 设置缓存
        /// </summary>
        protected void SetCache(List<int> list, int id)
        {
            // The query in GetParentList never yields null, so an empty list is cached too and is
            // returned until RemoveCache runs for that id.
            if (list != null)
            {
                long database = GetCacheDb("ParamData");
                string key = GetCacheKeyFormat("ParamData", "DepartmentLevel", id);
                Cache.Set(database, key, list);
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 获取父节点（最小的父节点在最前前面）
        /// </summary>
        public List<int> GetParentList(int id)
        {
            var result = GetCache(id);
            if (result == null)
            {
                using (var db = CreateDbContext())
                {
                    // The join drops rows whose own department is deleted. Sorting by ParentLevel
                    // descending puts the deepest entry first, and that is the department's self
                    // row. Example: root level 1, parent level 2, this department level 3 gives
                    // [this, parent, root].
                    result = db.DepartmentLevel.Join(db.Department, q => q.DepartmentId, d => d.Id, (q, d) => new { q, d })
                        .Where(h => h.d.IsDelete == (int)DataStatus.Normal && h.q.DepartmentId == id)
                        .OrderByDescending(h => h.q.ParentLevel).Select(h => h.q.ParentId).ToList();
                }
                SetCache(result, id);
            }
            return result;
        }

        /// <summary>
        /// 获取子节点
        /// </summary>
        public List<int> GetChildList(int id)
        {
            List<int> result = null;
            using (var db = CreateDbContext())
            {
                // The child's self row is also a row whose ParentId equals id, so the department
                // itself is in the result unless it is deleted. There is no cache here, so each
                // call hits the database.
                result = db.DepartmentLevel.Join(db.Department, q => q.DepartmentId, d => d.Id, (q, d) => new { q, d })
                    .Where(h => h.d.IsDelete == (int)DataStatus.Normal && h.q.ParentId == id)
                    .OrderBy(h => h.d.ParentId).Select(h => h.q.DepartmentId).ToList();
            }
            return result;
        }

        /// <summary>
        /// 添加节点
        /// </summary>
        protected internal void Add(int id, int level, int? parentId, Models.GalbeNexContext db)
        {
            DepartmentLevel model;

            //继承上级
            if (parentId != null)
            {
                // The parent's rows include its own self row, so the new department inherits the
                // whole chain up to the root. The level is taken from the caller and is not
                // computed from the parent.
                var list = db.DepartmentLevel.Where(q => q.DepartmentId == parentId.Value).ToList();
                foreach (var item in list)
                {
                    model = new DepartmentLevel { DepartmentId = id, ParentId = item.ParentId, ParentLevel = item.ParentLevel };
                    db.DepartmentLevel.Add(model);
                    // Each inherited row is saved on its own in the caller's context.
                    db.SaveChanges();
                }
            }

            //自身
            model = new DepartmentLevel { DepartmentId = id, ParentId = id, ParentLevel = level };
            db.DepartmentLevel.Add(model);
            db.SaveChanges();
            // Only this department's cache entry is cleared. Entries of its ancestors are left
            // alone.
            RemoveCache(id);
        }
        #endregion

        #region 公共常量
        /// <summary>
        /// 单例
        /// </summary>
        public static readonly DepartmentLevelDal Instance = new DepartmentLevelDal();
        #endregion
    }
}
