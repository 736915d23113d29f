/*
 * Manages department rows: it reads the active department list through one shared cache entry,
 * resolves or creates slash-separated department paths, and adds, renames and soft-deletes
 * departments. GetList fills the cache from the database on a miss. Write paths call RemoveCache
 * after a change so the next GetList reloads, and Get works on that cached list. The public write
 * methods open a transaction on a new context. The protected internal Add and Update overloads
 * take the caller's context so they can join an outer transaction. New departments also get rows
 * through DepartmentLevelDal and DepartmentLimitsDal on the same context.
 */
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using CSR;
using CSR.Entity;
namespace GalbeNex.Business.Dal
{
    public class DepartmentDal:BaseDal
    {
        private DepartmentDal() { }
        /// <summary>
        /// The single shared instance, since the constructor is private.
        /// </summary>
        public static readonly DepartmentDal Instance = new DepartmentDal();
        #region Cache
        /// <summary>
        /// 清理缓存
        /// </summary>
        protected internal void RemoveCache()
        {
            // All department data sits in one cache entry under the SystemData database and
            // Department key; GetCache and SetCache build the same pair, so a change here must be
            // mirrored there.
            long db = GetCacheDb("SystemData");
            string key = GetCacheKey("SystemData", "Department");
            Cache.Remove(db, key);
        }

        /// <summary>
        /// 获取缓存
        /// </summary>
        /// <returns></returns>
        protected List<DepartmentDalModel> GetCache()
        {
            long db = GetCacheDb("SystemData");
            string key = GetCacheKey("SystemData", "Department");
            return Cache.Get<List<DepartmentDalModel>>(db, key);
        }
        /// <summary>
        /// 设置缓存
        /// </summary>
        protected void SetCache(List<DepartmentDalModel> list)
        {
            // A null list is ignored and nothing is written to the cache for it.
            if(list != null)
            {
                long db = GetCacheDb("SystemData");
                string key = GetCacheKey("SystemData", "Department");
                Cache.Set(db, key, list);
            }
        }
        #endregion

        /// <summary>
        /// 获取部门列表
        /// </summary>
        /// <returns></returns>
        public List<DepartmentDalModel> GetList()
        {
            // A cache miss (null) loads every non-deleted department, projected to the five fields
            // the model carries, and caches that list for later calls.
            List<DepartmentDalModel> list = GetCache();
            if (list == null)
            {
                using (var db = CreateDbContext())
                { 
                    list=db.Department.Where(q => q.IsDelete == (int)DataStatus.Normal).Select(q => new DepartmentDalModel
                    {
                        Id = q.Id,
                        Name = q.Name,
                        Level = q.Level,
                        ParentId = q.ParentId,
                        DomainId = q.DomainId
                    }).ToList();
                }
                SetCache(list);
            }
            return list;
        }
        /// <summary>
        /// 获取部门
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DepartmentDalModel Get(int id)
        {
            DepartmentDalModel dalModel = null;
            // Ids of zero or below skip the lookup and return null; otherwise the first match in
            // the cached list is returned, or null when there is none.
            if (id > 0)
            {
                dalModel = GetList().Find(q=>q.Id == id);
            }
            return dalModel;
        }

        /// <summary>
        /// 获取部门路径
        /// </summary>
        /// <param name="names"></param>
        /// <param name="domainId">虚拟域id</param>
        /// <param name="type">1:虚拟域</param>
        /// <param name="isUpdate">是否更新虚拟域，重新同步数据时候用</param>
        /// <returns></returns>
        public int? GetFullPathId(string names,int domainId=0,int type=0,bool isUpdate=false)
        {
            // Null, empty or whitespace-only paths resolve to no department and touch nothing.
            if (string.IsNullOrEmpty(names) || string.IsNullOrWhiteSpace(names))
            {
                return null;
            }
            int count = 0;
            using (var db = CreateDbContext())
            {
                // Change tracking is switched on so that edits to loaded entities, such as
                // restoring a domain department, are written by SaveChanges.
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    int? depId;
                    // Each segment is looked up under the id found for the previous one, starting
                    // from a null ParentId; for "A/B/C" depId ends as C's id, and empty segments
                    // from input such as "/A//B/" are skipped. A root gets Level 0 and each child
                    // gets its parent's Level + 1.
                    string[] arry = names.Split('/');
                    depId = default(int?);
                    int level = 0;
                    foreach (string s in arry)
                    {
                        if (string.IsNullOrEmpty(s)) continue;
                        // Only non-deleted departments count as existing, matched by name and
                        // parent, so the same name may exist under different parents.
                        Department dep = db.Department.Where(q => q.IsDelete == (int)DataStatus.Normal && q.Name == s && q.ParentId == depId).FirstOrDefault();
                        if (dep == null)
                        {
                            // Without a domain id a plain department is built; with one, a domain
                            // department tagged with domainId is built.
                            if (domainId == 0)
                            {
                                dep = new Department
                                {
                                    Name = s,
                                    ParentId = depId,
                                    Level = level,
                                    IsDomain = 0,
                                    DomainId = 0
                                };
                            }
                            else
                            {
                                if (type == 1)
                                {
                                    // For type 1, a row with this name and parent whose
                                    // DomainStatus is "domain" for the same domain is reused
                                    // whatever its IsDelete value: it is restored to Normal and
                                    // its DomainStatus is cleared, instead of a new row being
                                    // inserted.
                                    dep = db.Department.Where(q => q.Name == s && q.ParentId == depId && q.IsDomain == 1 && q.DomainStatus == "domain" && q.DomainId == domainId).FirstOrDefault();
                                    if (dep!=null)
                                    {
                                        dep.IsDelete = (int)DataStatus.Normal;
                                        dep.DomainStatus = "";
                                    }
                                }
                                if (dep == null)
                                {
                                    dep = new Department
                                    {
                                        Name = s,
                                        ParentId = depId,
                                        Level = level,
                                        IsDomain = 1,
                                        DomainId = domainId
                                    };
                                }
                            }
                        }
                        // Id 0 marks an entity not yet stored. Saving each new department at once
                        // gives it an Id, which the level and limits rows and the next segment's
                        // ParentId need.
                        if (dep.Id == 0)
                        {
                            db.Department.Add(dep);
                            count += db.SaveChanges();

                            DepartmentLevelDal.Instance.Add(dep.Id, dep.Level, dep.ParentId, db);

                            DepartmentLimitsDal.Instance.AddDepartmentLimit(dep.Id, db);
                        }
                        else
                        {
                            // An existing department reached with a domain id becomes a domain
                            // department. SaveChanges returns 0 when nothing changed, so count
                            // only grows for real writes.
                            if (domainId > 0)
                            {
                                dep.DomainId = domainId;
                                dep.IsDomain = 1;
                            }
                            count += db.SaveChanges();    
                        }
                        depId = dep.Id;
                        level = dep.Level + 1;
                    }
                    
                    // The transaction is committed only after every segment has been resolved.
                    db.Commit();

                    // The cache is cleared only when some row was written, so a path that fully
                    // existed returns its id without touching the cache. The log entry is added
                    // only for type-1 domain resyncs with isUpdate set.
                    if (count > 0)
                    {
                        if (domainId > 0 && type == 1 && isUpdate)
                        {
                            OperationLogDal.Instance.Add(OperationLogType.RepairVirtualDomain, "域部门更新数量：" + count, null, null);
                        }
                        RemoveCache();
                    }
                    return depId;
                }
            }
            
        }

        /// <summary>
        /// 删除部门
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int Delete(int id)
        {
            var result = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                // Deletion is soft: IsDelete is set to DataStatus.Delete. A missing or
                // already-deleted id returns 0.
                var model = db.Department.Where(q => q.Id == id && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();

                if (model != null)
                {
                    // A department with any active child department or any active user is refused.
                    // The method then returns an ErrorPromptInfo code instead of a row count, so
                    // callers must tell those codes apart from counts.
                    var chidModel = db.Department.Where(q => q.ParentId == id && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
                    if (chidModel != null)
                    {
                        return ErrorPromptInfo.DeleteUnit.GetValue();
                    }

                    var userList = db.User.Where(q => q.Department_Id == id && q.IsDelete == (int)DataStatus.Normal).ToList();
                    if (userList.Count > 0)
                    {
                        return ErrorPromptInfo.DeleteUnitUser.GetValue();
                    }

                    if (chidModel == null && userList.Count == 0)
                    {
                        model.IsDelete = (int)DataStatus.Delete;
                        result=db.SaveChanges();
                        if (result <= 0)
                            return result;
                        // After a successful save, both the department list cache and the
                        // DepartmentLevelDal cache entry for this id are cleared.
                        RemoveCache();
                        DepartmentLevelDal.Instance.RemoveCache(id);
                    }
                    else
                        return result;
                }
            }
            return result;
        }

        /// <summary>
        /// 添加部门
        /// </summary>
        /// <param name="dalModel">部门dalmodel</param>
        /// <returns></returns>
        public int Add(DepartmentDalModel dalModel)
        {
            // Commits only on a positive result. A 0 (missing parent or duplicate name) or a -1
            // (domain parent) leaves the transaction uncommitted.
            var result = 0;
            using (var db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    result = Add(dalModel, db);
                    if (result > 0)
                        db.Commit();
                }
            }
            return result;
        }

        /// <summary>
        /// 批量添加
        /// </summary>
        /// <param name="dalModel">部门dalmodel</param>
        /// <returns></returns>
        public int Add(List<DepartmentDalModel> dalModel)
        {
            int result = 0;
            // The results are summed, and the commit happens only when the sum equals the list
            // count, that is, when each item saved one row. For three models returning 1, 1 and 0,
            // the sum is 2, not 3, so none are committed, though 2 is still returned.
            int all = dalModel.Count;
            using (var db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    foreach (var m in dalModel)
                    {                        
                        result += Add(m, db);                        

                    }

                    if (result == all)
                    {
                        db.Commit();
                    }
                }
            }
            return result;
        }
        protected internal int Add(DepartmentDalModel dalModel, GalbeNexContext db)
        {
            var result = 0;
            // Level starts at 0 for a root and becomes the parent's Level + 1; a parent at level 2
            // gives 3. A missing or deleted parent returns 0.
            dalModel.Level = 0;
            if (dalModel.ParentId.HasValue)
            {
                var dep = db.Department.Where(q => q.Id == dalModel.ParentId.Value && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
                if (dep == null)
                    return result;
                // Adding under a domain department returns -1, which sets this case apart from the
                // other failures that return 0.
                if (dep.DomainId > 0 && dep.IsDomain==1)
                {
                    return -1;
                }
                dalModel.Level = dep.Level + 1;                
            }

            // Sibling names must be unique among active departments under the same ParentId; a
            // clash returns 0 without inserting.
            var depCount = db.Department.Where(q => q.ParentId == dalModel.ParentId && q.Name == dalModel.Name && q.IsDelete == (int)DataStatus.Normal).Count();
            if (depCount > 0)
                return result;
            
            var model = new Department
            {
                ParentId = dalModel.ParentId,
                Name = dalModel.Name,
                Level = dalModel.Level,
                IsDelete = (int)DataStatus.Normal,
                DomainId = 0,
                IsDomain = 0
            };

            db.Department.Add(model);
            // SaveChanges assigns model.Id. The level row, dalModel.Id and the limits row then use
            // it, all on the caller's context.
            result = db.SaveChanges();

            DepartmentLevelDal.Instance.Add(model.Id, model.Level, model.ParentId, db);

            dalModel.Id = model.Id;
            //添加部门角色限制
            DepartmentLimitsDal.Instance.AddDepartmentLimit(model.Id, db);
            RemoveCache();
           
            return result;
        }
        /// <summary>
        /// 修改部门
        /// </summary>
        /// <param name="dalModel">部门dalmodel</param>
        /// <returns></returns>
        protected internal int Update(DepartmentDalModel dalModel, out string msg, GalbeNexContext db)
        {
            msg = "修改失败";
            var result = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            // Siblings are checked under dalModel.ParentId, but only Name is written to the row.
            // Renaming a department to its current name counts the department itself as a
            // duplicate and fails with the duplicate message.
            var depCount = db.Department.Where(q => q.ParentId == dalModel.ParentId && q.Name == dalModel.Name && q.IsDelete == (int)DataStatus.Normal).Count();
            if (depCount > 0)
            {
                msg = "同级部门名称存在同名的，请重新修改";
                return result;
            }

            var model = db.Department.Where(q => q.Id == dalModel.Id && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
            if (model != null)
            {
                model.Name = dalModel.Name;
                result = db.SaveChanges();
                if (result > 0)
                {
                    RemoveCache();
                }
            }
            return result;
        }
        /// <summary>
        /// 修改部门
        /// </summary>
        /// <param name="dalModel">部门dalmodel</param>
        /// <returns></returns>
        public int Update(DepartmentDalModel dalModel, out string msg)
        {
            var result = 0;
            using (var db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    // msg carries the inner overload's text; it stays the generic failure text
                    // when the id is not found among active departments.
                    result = Update(dalModel, out msg, db);
                    db.Commit();
                }
            }
            return result;
        }
        /// <summary>
        /// 获取部门总数
        /// </summary>
        /// <returns></returns>
        public int GetCount()
        {
            int count = 0;
            using (var db = CreateDbContext())
            {
                // Counted straight from the database, not from the cached list.
                count = db.Department.Where(q => q.IsDelete == (int)DataStatus.Normal).Count();
            }
            return count;
        }

        /// <summary>
        /// 获取所有父亲部门id
        /// </summary>
        /// <param name="departs"></param>
        /// <param name="id"></param>
        /// <param name="ids"></param>
        public  void GetParentsId(List<DepartmentDalModel> departs,int id, ref List<int> ids)
        {
            // Walks upward through departs, adding the id itself and then each ancestor until a
            // ParentId is null or 0; for 5 whose parent is 3 with no parent, ids gains 5 and then
            // 3. If any id in the chain is missing from departs, ids is replaced with a new empty
            // list, dropping what was gathered.
            var dep = departs.Where(p => p.Id == id).FirstOrDefault();
            if (dep == null)
            {
                ids = new List<int>();
                return;
            }
            ids.Add(dep.Id);
            if (dep.ParentId.HasValue && dep.ParentId.Value>0)
            {
                GetParentsId(departs, dep.ParentId.Value, ref ids);
            }
        }

        /// <summary>
        /// 获取所有子部门id
        /// </summary>
        /// <param name="departs"></param>
        /// <param name="id"></param>
        /// <param name="ids"></param>
        public void GetChildrenId(List<DepartmentDalModel> departs, int id, ref List<int> ids)
        {
            // Goes depth-first: each direct child is added before its own descendants, and the
            // starting id is not added. For 1 with children 2 and 4, where 2 has child 3, ids
            // gains 2, 3 and then 4.
            var deps = departs.Where(p => p.ParentId == id).ToList();
            if (deps == null)
            {
                return;
            }
            foreach(var m in deps)
            {
                ids.Add(m.Id);
                GetChildrenId(departs, m.Id, ref ids);
            }

        }
        
    }
}
