/*
 * Keeps, for each project, the list of content ids (users or departments) linked to it, and caches
 * that id list per project. GetList serves the list from cache and, on a miss, loads it from the
 * database and stores it. AddOrUpdate makes the stored rows match a given id list inside a
 * transaction, then drops the cached list so the next GetList reloads it. Delete removes a
 * project's rows through a context the caller supplies. GetUserList and GetDepartmentList join the
 * links to live users or departments and always read from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using CSR.Common;
using CSR.Entity;
using CSR.Logs;
using CSR.Linq;
using GalbeNex.Business.Common;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    public class ProjectUsedDal : BaseDal
    {
        public static readonly ProjectUsedDal Instance = new ProjectUsedDal();

        /// <summary>
        /// A null list is not stored, but an empty list is, so a project with no links is cached
        /// like any other.
        /// </summary>
        private void SetCache(int ProjectInfoId, List<int> list)
        {
            if (list != null)
            {
                var dbKey = GetCacheDb(Dbs.ParamData);
                // The key is built from the same three parts in SetCache, GetCache and
                // RemoveCache, so all three address one entry per project id.
                var cacheKey = GetCacheKeyFormat(Dbs.ParamData, "ProjectUsed", ProjectInfoId);
                Cache.Set(dbKey, cacheKey, list);
            }
        }
        private List<int> GetCache(int ProjectInfoId)
        {
            var dbKey = GetCacheDb(Dbs.ParamData);
            var cacheKey = GetCacheKeyFormat(Dbs.ParamData,"ProjectUsed",ProjectInfoId);
            return Cache.Get<List<int>>(dbKey, cacheKey);
        }
        internal void RemoveCache(int ProjectInfoId)
        {
            var dbKey = GetCacheDb(Dbs.ParamData);
            var cacheKey = GetCacheKeyFormat(Dbs.ParamData, "ProjectUsed", ProjectInfoId);
            Cache.Remove(dbKey, cacheKey);
        }
        public List<int> GetList(int ProjectInfoId)
        {
            // A null result is treated as a miss; the cached list holds ids of every content type
            // for the project.
            var list = GetCache(ProjectInfoId);
            if (list==null)
            {
                using (var db = CreateDbContext())
                {
                    list = db.ProjectUsed.Where(q => q.ProjectInfo_Id == ProjectInfoId).Select(q=>q.Content_Id).ToList();
                }
                SetCache(ProjectInfoId,list);
            }
            return list;
        }

        /// <summary>
        /// Rows are matched on Content_Id alone, across every ProjectContentType stored for the
        /// project, so existing ids of another type that are absent from list are deleted. New rows
        /// all get the single ProjectContentType passed in. The return value counts rows deleted
        /// plus rows added.
        /// </summary>
        public int AddOrUpdate(int ProjectInfoId, int ProjectContentType, List<int> list)
        {
            int iResult = 0;
            using (var db =CreateDbContext())
            {
                using(db.BeginTransaction())
                {
                    db.Configuration.AutoDetectChangesEnabled = true;
                    var oldList = db.ProjectUsed.Where(q => q.ProjectInfo_Id == ProjectInfoId).ToList();
                    var deleteList=new List<ProjectUsed>();
                    var addList=new List<int>();
                    // Builds the diff first, e.g. stored {1,2,3} and list {2,4} give deletes {1,3}
                    // and adds {4}, leaving 2 untouched.
                    foreach (var item in oldList)
                    {
                        if (!list.Contains(item.Content_Id))
                        {
                            deleteList.Add(item);
                        }
                        
                    }
                    foreach (var id in list)
                    {
                        if(oldList.Find(q=>q.Content_Id==id) == null)
                        {
                            addList.Add(id);
                        }
                    }
                    foreach (var item in deleteList)
                    {
                        db.Entry(item).State = EntityState.Deleted;
                        iResult++;
                        // Changes are flushed every fifth change, counted across deletes and adds
                        // together; with 3 deletes and 4 adds a save runs after the second add and
                        // the last two go out at the final save.
                        if (iResult % 5 == 0)
                        {
                            db.SaveChanges();
                        }
                    }
                    foreach (var id in addList)
                    {
                        var ProjectUsed = new ProjectUsed() { ProjectInfo_Id = ProjectInfoId, ProjectContentType = ProjectContentType, Content_Id = id };
                        db.ProjectUsed.Add(ProjectUsed);
                        iResult++;
                        if(iResult%5 == 0)
                        {
                            db.SaveChanges();
                        }
                    }
                    db.SaveChanges();
                    db.Commit();
                    // The cache is cleared only after commit and only when something changed, so
                    // an unchanged list keeps its cached copy.
                    if (iResult > 0)
                    {
                        RemoveCache(ProjectInfoId);
                    }
                }
            }
            return iResult;
        }

        /// <summary>
        /// Works on the caller's context and does not commit, so the deletes belong to whatever
        /// unit of work the caller controls. Each row is saved on its own and the return sums the
        /// row counts SaveChanges reports.
        /// </summary>
        internal int Delete(int ProjectId,GalbeNexContext db)
        {
            int iResult = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            var list = db.ProjectUsed.Where(q => q.ProjectInfo_Id == ProjectId).ToList();
            foreach (var item in list)
            {
                db.Entry(item).State = EntityState.Deleted;
                iResult += db.SaveChanges();
                RemoveCache(item.ProjectInfo_Id);
            }
            return iResult;
        }
        public List<UserDalModel> GetUserList(int ProjectInfoId)
        {
            List<UserDalModel> listProjectUsed = null;
            using (var db = CreateDbContext())
            {
                // Only user links whose user is not flagged deleted are returned; the query runs
                // at the first ToList and the second Select builds the models in memory.
                listProjectUsed = db.ProjectUsed.Join(db.User, q => q.Content_Id, u => u.Id, (q, u) => new { q, u })
                .Where(h => h.q.ProjectInfo_Id == ProjectInfoId && h.q.ProjectContentType == (int)ProjectContentTypeEnum.IsUser && h.u.IsDelete == (int)BooleanStatus.正常)
                .Select(q => new
                {
                    Id=q.u.Id,
                    Account=q.u.Account,
                    Name=q.u.Name,
                    ProjectContentType=q.q.ProjectContentType
                }).ToList().Select(q => new UserDalModel
                {
                    Id=q.Id,Account=q.Account,Name=q.Name,ProjectContentType=q.ProjectContentType
                }).ToList();
            }
            return listProjectUsed;
        }
        public List<DepartmentDalModel> GetDepartmentList(int ProjectInfoId)
        {
            List<DepartmentDalModel> listProjectUsed = null;
            using (var db = CreateDbContext())
            {
                // Same shape as GetUserList, restricted to department links whose department is
                // not flagged deleted.
                listProjectUsed = db.ProjectUsed.Join(db.Department, q => q.Content_Id, d => d.Id, (q, d) => new { q, d })
                .Where(h => h.q.ProjectInfo_Id == ProjectInfoId && h.q.ProjectContentType == (int)ProjectContentTypeEnum.IsDepartment && h.d.IsDelete == (int)BooleanStatus.正常)
                .Select(q => new
                {
                    Id = q.d.Id,
                    Name=q.d.Name,
                    ProjectContentType = q.q.ProjectContentType
                }).ToList()
                .Select(q=>new DepartmentDalModel()
                {
                    Id=q.Id,
                    Name=q.Name
                }).ToList();
            }
            return listProjectUsed;
        }

    }

}
