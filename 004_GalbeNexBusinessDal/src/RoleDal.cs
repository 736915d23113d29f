/*
 * Provides data access for roles and for the links between roles and web modules, with a cache in
 * front of the database for reads. RoleDal loads every non-deleted role into one cached list, and
 * Get and GetSystem search that list in memory. Paging, counting and writes go straight to a fresh
 * database context, and Add, Update and Delete remove the cached list afterwards so the next
 * GetList reloads it. RoleWebModuleDal caches one list of web module ids per role id. It rewrites
 * a role's links by comparing the stored rows with a requested id list. Roles are soft-deleted
 * through IsDelete, while link rows are removed outright.
 */
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using CSR.Entity;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// Role data access exposed through the shared Instance; the private constructor means no other
    /// instance can be created.
    /// </summary>
    public class RoleDal : BaseDal
    {
        public static readonly RoleDal Instance = new RoleDal();

        private RoleDal() { }

        /// <summary>
        /// Internal, so code elsewhere in the assembly can also force the next GetList to reload
        /// roles from the database.
        /// </summary>
        internal void RemoveCache()
        {
            long db = GetCacheDb("SystemData");
            string key = GetCacheKey("SystemData", "Role");
            Cache.Remove(db, key);
        }
        /// <summary>
        /// GetList treats a null result as a cache miss.
        /// </summary>
        private List<RoleDalModel> GetCache()
        {
            long db = GetCacheDb("SystemData");
            string key = GetCacheKey("SystemData", "Role");
            List<RoleDalModel> result = Cache.Get<List<RoleDalModel>>(db, key);
            return result;
        }
        /// <summary>
        /// A null list is never written; an empty list is stored and later counts as a hit.
        /// </summary>
        private void SetCache(List<RoleDalModel> list)
        {
            if (null != list)
            {
                long db = GetCacheDb("SystemData");
                string key = GetCacheKey("SystemData", "Role");
                Cache.Set<List<RoleDalModel>>(db, key, list);
            }
        }

        /// <summary>
        /// On a miss, reads the active roles (IsDelete equal to DataStatus.Normal), stores them and
        /// returns that list; on a hit the database is not touched.
        /// </summary>
        public List<RoleDalModel> GetList()
        {
            List<RoleDalModel> list = GetCache();
            if (null == list)
            {
                using (var db = CreateDbContext())
                {
                    // The projection runs inside the query so only these four columns are read,
                    // and ToList materializes the rows before the context is disposed.
                    list = db.Role.Where(q => q.IsDelete == (int)DataStatus.Normal)
                        .Select(q => new RoleDalModel
                        {
                            Id = q.Id,
                            Name = q.Name,
                            RoleType = q.RoleType,
                            IsSystem = q.IsSystem
                        })
                        .ToList();
                }
                SetCache(list);
            }
            return list;
        }

        /// <summary>
        /// Soft-deleted roles are never loaded into the list, so their ids return null here just
        /// like unknown ids.
        /// </summary>
        public RoleDalModel Get(int id)
        {
            var list = GetList();
            return list.Find(q => q.Id == id);
        }

        /// <summary>
        /// Matches only roles with IsSystem 1 and the given type; if several match, List.Find
        /// returns the first in list order, and null if none.
        /// </summary>
        public RoleDalModel GetSystem(int roleType)
        {
            var list = GetList();
            return list.Find(q => q.IsSystem == 1 && q.RoleType == roleType);
        }

        /// <summary>
        /// Returns one page of active roles with optional type and name filters; PageIndex and
        /// PageSize are copied back into the result unchanged.
        /// </summary>
        public PageDataDalModel<RoleInfoDalModel> GetPageList(RolePageParamDalModel paramModel)
        {
            PageDataDalModel<RoleInfoDalModel> result = new PageDataDalModel<RoleInfoDalModel>();
            result.PageIndex = paramModel.PageIndex;
            result.PageSize = paramModel.PageSize;

            using (var db = CreateDbContext())
            {
                var query = db.Role.Where(q => q.IsDelete == (int)DataStatus.Normal)
                    .Select(q => new RoleInfoDalModel
                    {
                        Id = q.Id,
                        RoleType = q.RoleType,
                        Name = q.Name,
                        IsSystem = q.IsSystem
                    });

                // A null RoleType, or a value of 0 or less, applies no type filter.
                if (paramModel.RoleType.HasValue)
                {
                    if (paramModel.RoleType.Value > 0)
                    {
                        query = query.Where(q => q.RoleType == paramModel.RoleType.Value);
                    }
                }

                // Substring match on Name; a null or empty Name applies no filter.
                if (!string.IsNullOrEmpty(paramModel.Name))
                {
                    query = query.Where(q => q.Name.Contains(paramModel.Name));
                }

                // Counted after filtering but before ordering and paging, so TotalCount covers
                // every match, not just this page.
                result.TotalCount = query.Count();

                // Only "Name" honours IsDesc; any other OrderBy value, including null, sorts by Id
                // ascending, which also gives Skip the ordered query that Entity Framework needs.
                switch (paramModel.OrderBy)
                {
                    case "Name":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.Name) : query.OrderBy(q => q.Name);
                        break;
                    default:
                        query = query.OrderBy(q => q.Id);
                        break;
                }
                // Pages are 1-based: PageIndex 3 with PageSize 20 skips 40 rows and takes the next
                // 20, while PageIndex 1 or lower skips nothing.
                if (paramModel.PageIndex > 1)
                {
                    query = query.Skip((paramModel.PageIndex - 1) * paramModel.PageSize);
                }
                query = query.Take(paramModel.PageSize);
                result.Data = query.ToList();
            }

            return result;
        }

        /// <summary>
        /// Soft-deletes a role by setting IsDelete to DataStatus.Delete. Only an active role whose
        /// IsSystem equals IsSystem.否 matches; otherwise nothing is written and 0 is returned.
        /// </summary>
        public int Delete(int id)
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                // Tracking must be on so that SaveChanges sees the IsDelete change made to the
                // loaded entity.
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    var record = db.Role.Where(q => q.Id == id && q.IsDelete == (int)DataStatus.Normal && q.IsSystem == (int)IsSystem.否).FirstOrDefault();
                    if (null != record)
                    {
                        record.IsDelete = (int)DataStatus.Delete;
                        result = db.SaveChanges();
                        // The cache is cleared only after the commit and only when a row was
                        // saved; when no record matches, the transaction is disposed without a
                        // commit.
                        db.Commit();
                        if (result > 0)
                        {
                            RemoveCache();
                        }
                    }
                }
            }            
            return result;
        }

        /// <summary>
        /// Runs the context-taking overload in its own context and transaction. A duplicate name
        /// returns 0 and still commits, with nothing written.
        /// </summary>
        public int Add(RoleDalModel dalModel)
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    result = Add(dalModel, db);
                    db.Commit();
                }
            }
            return result;
        }

        /// <summary>
        /// Inserts a role with IsSystem 0 on a context supplied by the caller, who owns the
        /// transaction and the commit. Returns 0 without writing when an active role already has
        /// the same name; on success it copies the generated id into dalModel.Id.
        /// </summary>
        internal int Add(RoleDalModel dalModel, GalbeNexContext db)
        {
            int result = 0;
            //判断角色名称唯一
            Role oldModel = db.Role.Where(q => q.Name == dalModel.Name && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
            if (null != oldModel)
            {
                return result;
            }

            Role newModel = new Role
            {
                RoleType = dalModel.RoleType,
                Name = dalModel.Name,
                IsSystem = 0,
                IsDelete = (int)DataStatus.Normal
            };
            db.Role.Add(newModel);
            result = db.SaveChanges();
            // Entity Framework fills in newModel.Id during SaveChanges, so this line must come
            // after the save.
            dalModel.Id = newModel.Id;

            if (result > 0)
            {
                // Runs before the caller commits, so a reload that happens between the two still
                // sees the old data.
                RemoveCache();
            }
            return result;
        }

        /// <summary>
        /// Changes RoleType and Name of an active role whose IsSystem equals IsSystem.否, on the
        /// caller's context. The cache is removed whenever the record is found, even if SaveChanges
        /// reports 0.
        /// </summary>
        internal int Update(RoleDalModel dalModel, GalbeNexContext db)
        {
            int result = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            Role record = db.Role.Where(q => q.Id == dalModel.Id && q.IsDelete == (int)DataStatus.Normal && q.IsSystem == (int)IsSystem.否).FirstOrDefault();
            if (null != record)
            {
                record.RoleType = dalModel.RoleType;
                record.Name = dalModel.Name;
                result = db.SaveChanges();
                RemoveCache();
            }
            return result;
        }
        /// <summary>
        /// Commits only when the inner update saved at least one row; otherwise the transaction is
        /// disposed without a commit and 0 is returned.
        /// </summary>
        public int Update(RoleDalModel dalModel)
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    result = Update(dalModel, db);
                    if (result > 0)
                    {
                        db.Commit();
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Counts active roles in the database directly, without using the cache.
        /// </summary>
        public int GetCount()
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                result = db.Role.Where(q => q.IsDelete == (int)DataStatus.Normal).Count();
            }
            return result;
        }
    }

    /// <summary>
    /// Caches the web module ids allowed for each role and rewrites a role's set of links; callers
    /// use the shared Instance.
    /// </summary>
    public class RoleWebModuleDal : BaseDal
    {
        public static readonly RoleWebModuleDal Instance = new RoleWebModuleDal();

        /// <summary>
        /// Each role id gets its own key under "RoleWebModule" in the ParamData cache database, so
        /// invalidating one role leaves the others cached.
        /// </summary>
        private void SetCache(List<int> list, int roleId)
        {
            if (null != list)
            {
                long db = GetCacheDb("ParamData");
                string key = GetCacheKeyFormat("ParamData", "RoleWebModule", roleId);
                Cache.Set<List<int>>(db, key, list);
            }
        }

        private List<int> GetCache(int roleId)
        {
            long db = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", "RoleWebModule", roleId);
            List<int> result = Cache.Get<List<int>>(db, key);
            return result;
        }

        internal void RemoveCache(int roleId)
        {
            long db = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", "RoleWebModule", roleId);
            Cache.Remove(db, key);
        }

        /// <summary>
        /// The empty list created first is always replaced by the cache lookup. A role with no
        /// links gets an empty list, which is then cached as a hit.
        /// </summary>
        public List<int> Get(int roleId)
        {
            List<int> list = new List<int>();
            list = GetCache(roleId);
            if (null == list)
            {
                using (var db = CreateDbContext())
                {
                    list = db.RoleWebModule.Where(q => q.Role_Id == roleId).Select(q => q.WebModule_Id).ToList();
                }
                SetCache(list, roleId);
            }
            return list;
        }

        /// <summary>
        /// Makes the role's rows match vm.WebModuleIdList: stored ids that are not requested are
        /// deleted, requested ids with no row are inserted, and rows that match are kept. For
        /// example, stored {1,2,3} and requested {2,3,4} delete 1 and add 4, returning 2.
        /// </summary>
        public int Update(RoleWebModuleAddDal vm)
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    List<RoleWebModule> list = db.RoleWebModule.Where(q => q.Role_Id == vm.RoleId).ToList();
                    List<RoleWebModule> delList = new List<RoleWebModule>();
                    List<int> addList = new List<int>();

                    // Both passes compare against the rows loaded above, so changes queued below
                    // do not affect these decisions.
                    foreach (var item in list)
                    {
                        if (!vm.WebModuleIdList.Contains(item.WebModule_Id))
                        {
                            delList.Add(item); 
                        }
                    }
                    foreach (int id in vm.WebModuleIdList)
                    {
                        RoleWebModule model = list.Find(q => q.WebModule_Id == id);
                        if (null == model)
                        {
                            addList.Add(id);
                        }
                    }

                    foreach (var item in delList)
                    {
                        db.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                        result++;
                        // Saves every tenth queued operation, counting deletes and inserts
                        // together; with 7 deletes and 5 inserts, the save happens at the third
                        // insert.
                        if (result % 10 == 0)
                        {
                            db.SaveChanges();
                        }
                    }
                    foreach (int item in addList)
                    {
                        RoleWebModule model = new RoleWebModule
                        {
                            Role_Id = vm.RoleId,
                            WebModule_Id = item
                        };
                        db.RoleWebModule.Add(model);
                        result++;
                        if (result % 10 == 0)
                        {
                            db.SaveChanges();
                        }
                    }
                    // Saves whatever remains after the last batch; all batches become permanent
                    // together at the commit.
                    db.SaveChanges();

                    db.Commit();
                    if (result > 0)
                    {
                        RemoveCache(vm.RoleId);
                    }
                }                
            }
                       
            // The return value counts queued deletes and inserts, not rows reported by
            // SaveChanges.
            return result;
        }


        /// <summary>
        /// Deletes every link row for the role, saving each one separately, and returns the sum of
        /// the saved row counts; the role's cache entry is cleared only when that sum is positive.
        /// </summary>
        public int Delete(int RoleID)
        {
            int iRet = 0;

            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    List<RoleWebModule> modelList = db.RoleWebModule.Where(q => q.Role_Id == RoleID).ToList();
                    if (null != modelList)
                    {
                        foreach (var RoleWebModule in modelList)
                        {
                            db.Entry(RoleWebModule).State = System.Data.Entity.EntityState.Deleted;
                            iRet += db.SaveChanges();
                        }

                        db.Commit();

                        if (iRet > 0)
                        {
                            RemoveCache(RoleID);
                        }
                    }
                }
            }
            return iRet;
        }
    }
}
