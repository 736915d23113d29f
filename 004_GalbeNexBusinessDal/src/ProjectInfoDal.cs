/*
 * Manages project records: a cached list of non-deleted projects in the "SystemData" cache store,
 * filtered and paged queries read straight from the database, soft delete, adding with a
 * unique-name check, lists of projects a user may use today, and money and status updates.
 * Overloads taking a GalbeNexContext work inside the caller's context and transaction, while the
 * public overloads open their own context and transaction and commit. Writes that change rows call
 * RemoveCache, so the next GetList reloads from the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSR.Entity;//加入EF扩展引用
using GalbeNex.Business.Models;//实体模型
using GalbeNex.Business.Enums;
using GalbeNex.Business.Common;
using GalbeNex.Business.DalModels;//DAL层DalModel模型
using CSR.Cache;
using System.Data;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 项目信息表
    /// </summary>
    public class ProjectInfoDal : BaseDal
    {
        /// <summary>
        /// Single shared instance; the private constructor keeps callers on it.
        /// </summary>
        public static readonly ProjectInfoDal Instance = new ProjectInfoDal();

        private ProjectInfoDal()
        { }

        #region 缓存

        /// <summary>
        /// 清除缓存
        /// </summary>
        internal void RemoveCache()
        {
            var db = GetCacheDb("SystemData");
            string key = GetCacheKey("SystemData", "ProjectInfo");
            Cache.Remove(db, key);
        }

        private List<ProjectInfoDalModel> GetCache()
        {
            var db = GetCacheDb("SystemData");
            string key = GetCacheKey("SystemData", "ProjectInfo");
            return Cache.Get<List<ProjectInfoDalModel>>(db, key);
        }
        private void SetCache(List<ProjectInfoDalModel> list)
        {
            // A null list is never cached, so the next GetList queries the database again.
            if (list == null) return;
            var db = GetCacheDb("SystemData");
            string key = GetCacheKey("SystemData", "ProjectInfo");
            Cache.Set(db, key, list);
        }

        #endregion

        #region GetList 获取列表

        /// <summary>
        /// 获取列表
        /// </summary>
        public List<ProjectInfoDalModel> GetList()
        {
            // The cached models carry neither CreateUserName nor UsedMoney; only GetPageList fills
            // those.
            var list = GetCache();
            if (list == null)
            {
                using (var db = CreateDbContext())
                {
                    list = db.ProjectInfo.Where(q => q.IsDelete == (int)DataStatus.Normal)
                        .Select(q => new GalbeNex.Business.DalModels.ProjectInfoDalModel
                        {
                            Id = q.Id,
                            Name = q.Name,
                            ProjectStatus = q.ProjectStatus,
                            ProjectContentType = q.ProjectContentType,
                            BeginTime = q.BeginTime,
                            EndTime = q.EndTime,
                            CreateUserId = q.CreateUserId,
                            CreateTime = q.CreateTime
                        }).ToList();

                }
                SetCache(list);
            }
            return list;
        }

        #endregion

        #region Get 按ID获取对象
        /// <summary>
        /// 按ID获取对象
        /// </summary>
        /// <param name="id">ID</param>
        public ProjectInfoDalModel Get(int id)
        {
            // Searches the cached list, so only non-deleted projects are found; an unknown or
            // deleted id gives null.
            return GetList().Find(q => q.Id == id);
        }
        #endregion

        #region GetPageList 按分页获取列表
        /// <summary>
        /// 按分页获取列表
        /// </summary>
        /// <param name="paramModel">分页参数</param>
        public PageDataDalModel<ProjectInfoDalModel> GetPageList(ProjectInfoPageParamDalModel paramModel)
        {
            //创建PageDataDalModel返回值实体
            var pageData = new PageDataDalModel<ProjectInfoDalModel>();
            pageData.PageIndex = paramModel.PageIndex;
            pageData.PageSize = paramModel.PageSize;

            using (var db = CreateDbContext())
            {
                //初始化查询实体
                var query = db.ProjectInfo
                    .Where(q => q.IsDelete == (int)DataStatus.Normal)
                    .Select(q => new GalbeNex.Business.DalModels.ProjectInfoDalModel
                    {
                        Id = q.Id,
                        Name = q.Name,
                        ProjectStatus = q.ProjectStatus,
                        ProjectContentType = q.ProjectContentType,
                        BeginTime = q.BeginTime,
                        EndTime = q.EndTime,
                        CreateUserId = q.CreateUserId,
                        CreateUserName = q.CreateUser.Account,
                        CreateTime = q.CreateTime,
                        UsedMoney = q.UsedMoney
                    });

                //各种查询条件
                if (paramModel.ProjectStatus.HasValue)
                {
                    // A status of 0 is treated like null and adds no filter.
                    if (paramModel.ProjectStatus.Value != 0)
                    {
                        query = query.Where(q => q.ProjectStatus == paramModel.ProjectStatus.Value);
                    }
                }

                if (!string.IsNullOrEmpty(paramModel.Name))
                {
                    // Contains on an IQueryable becomes a substring match in the generated SQL.
                    query = query.Where(q => q.Name.Contains(paramModel.Name));
                }

                if (paramModel.BeginTime.HasValue)
                {
                    // The BeginTime and EndTime parameters filter on CreateTime, not on the
                    // project's own BeginTime/EndTime; both bounds are inclusive.
                    query = query.Where(q => q.CreateTime >= paramModel.BeginTime.Value);
                }

                if (paramModel.EndTime.HasValue)
                {
                    query = query.Where(q => q.CreateTime <= paramModel.EndTime.Value);
                }

                if (paramModel.ProjectContentType.HasValue)
                {
                    // As with status, a content type of 0 adds no filter.
                    if (paramModel.ProjectContentType.Value != 0)
                    {
                        query = query.Where(q => q.ProjectContentType == paramModel.ProjectContentType.Value);
                    }
                }

                if (!string.IsNullOrEmpty(paramModel.CreateUserName))
                {
                    // CreateUserName comes from the creating user's Account, so this searches by
                    // account text.
                    query = query.Where(q => q.CreateUserName.Contains(paramModel.CreateUserName));
                }

                if (paramModel.StartUsedMoney.HasValue)
                {
                    // Inclusive range on UsedMoney; either bound may be given alone.
                    query = query.Where(q => q.UsedMoney >= paramModel.StartUsedMoney.Value);
                }

                if (paramModel.EndUsedMoney.HasValue)
                {
                    query = query.Where(q => q.UsedMoney <= paramModel.EndUsedMoney.Value);
                }


                // The total is counted after all filters but before ordering and paging, so it is
                // the size of the whole filtered set.
                pageData.TotalCount = query.Count();
                // Only "Name" honours IsDesc; any other value, null included, orders by Id
                // descending, newest first. An order is needed here because Skip on an unordered
                // query is rejected by the query provider.
                switch (paramModel.OrderBy)
                {
                    case "Name":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.Name) : query.OrderBy(q => q.Name);
                        break;
                    default:
                        query = query.OrderByDescending(q => q.Id);
                        break;
                }

                // Rows are skipped only past page 1; e.g. PageIndex 3 and PageSize 20 skip 40 rows
                // and take rows 41 to 60, while PageIndex 0 and 1 both return the first page.
                if (paramModel.PageIndex > 1)
                {
                    query = query.Skip((paramModel.PageIndex - 1) * paramModel.PageSize);
                }

                query = query.Take(paramModel.PageSize);
                pageData.Data = query.ToList();
            }

            return pageData;
        }
        #endregion        

        #region Delete 根据Id删除
        /// <summary>
        /// 根据Id删除
        /// </summary>
        /// <param name="id">Id</param>
        /// <returns>执行结果。大于0：影响行数；</returns>
        public int Delete(int id)
        {
            // Soft delete: only a project still marked normal is found, so a second call for the
            // same id returns 0 and changes nothing.
            int result = 0;
            using (var db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    db.Configuration.AutoDetectChangesEnabled = true;
                    var model = db.ProjectInfo.Where(q => q.Id == id && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
                    if (model != null)
                    {
                        model.IsDelete = (int)DataStatus.Delete;
                        result = db.SaveChanges();

                        // Runs on the same context and transaction, so its changes commit together
                        // with the delete flag.
                        ProjectUsedDal.Instance.Delete(id, db);

                        db.Commit();

                        if (result > 0)
                        {
                            // The cache is cleared only after the commit, because the cached list
                            // holds only non-deleted projects.
                            RemoveCache();
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region Add 添加

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="dalModel">数据模型</param>
        /// <returns>返回添加结果。大于0：插入成功。0：已存在相同纪录。</returns>

        public int Add(ProjectInfoDalModel dalModel)
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    // A return of 0 means the name is already taken; the commit then has nothing
                    // to write.
                    result = Add(dalModel, db);
                    db.Commit();
                }
            }
            return result;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="dalModel">数据模型</param>
        /// <returns>返回添加结果。大于0：插入成功。</returns>
        internal int Add(ProjectInfoDalModel dalModel, GalbeNexContext db)
        {
            int result = 0;
            //项目名称不能重复
            if (db.ProjectInfo.Where(q => q.Name == dalModel.Name && q.IsDelete == (int)DataStatus.Normal).Count() == 0)
            {
                var model = new ProjectInfo();
                model.Id = dalModel.Id;
                model.Name = dalModel.Name;
                model.ProjectStatus = dalModel.ProjectStatus;
                model.ProjectContentType = dalModel.ProjectContentType;
                model.BeginTime = dalModel.BeginTime;
                model.EndTime = dalModel.EndTime;
                model.CreateUserId = dalModel.CreateUserId;
                model.CreateTime = dalModel.CreateTime;

                db.ProjectInfo.Add(model);
                result = db.SaveChanges();
                // The stored key is copied back into the caller's model, so callers holding the
                // same context can use it before commit.
                dalModel.Id = model.Id;
                if (result > 0)
                {
                    // The cache is cleared here, inside the caller's transaction.
                    RemoveCache();
                }
            }
            return result;
        }
        #endregion

        #region GetUserProjectList 当前用户可用项目列表
        /// <summary>
        /// 当前用户可用项目列表
        /// </summary>
        /// <param name="userId">用户Id</param>
        public List<ProjectInfoDalModel> GetUserProjectList(int userId)
        {
            // Returns null when the user is not found; otherwise a list, which may be empty.
            List<ProjectInfoDalModel> result = null;
            var user = UserDal.Instance.Get(userId);
            if (user != null)
            {
                // A user without a department gets 0, so the department branch matches only
                // assignment rows whose Content_Id is 0.
                int dep = user.DepartmentId ?? 0;
                // Only the date is used: a project qualifies when BeginTime <= today at midnight
                // <= EndTime and it is in progress.
                var dt = DateTime.Now.Date;
                using (var db = CreateDbContext())
                {
                    // Each project is joined with its assignment rows and kept when a row assigns
                    // it to this user (user type) or to the user's department (department type);
                    // Distinct removes repeats when several rows match.
                    result = db.ProjectInfo.Join(db.ProjectUsed, q => q.Id, a => a.ProjectInfo_Id, (q, a) => new
                    {
                        q,
                        a
                    }).Where(q => q.q.ProjectStatus == (int)ProjectStatus.InProceed && q.q.BeginTime <= dt && q.q.EndTime >= dt &&
                        ((q.q.ProjectContentType == (int)ProjectContentType.User && q.a.Content_Id == user.Id) || (q.q.ProjectContentType == (int)ProjectContentType.Department && q.a.Content_Id == dep))).Select(q => new GalbeNex.Business.DalModels.ProjectInfoDalModel
                        {
                            Id = q.q.Id,
                            Name = q.q.Name,
                        }).Distinct().ToList();
                }
            }
            return result;
        }
        #endregion

        #region GetWebProjectList 当前用户可用项目列表(Web端只能用到用户的项目)
        /// <summary>
        /// 当前用户可用项目列表
        /// </summary>
        /// <param name="userId">用户Id</param>
        public List<ProjectInfoDalModel> GetWebProjectList(int userId)
        {
            List<ProjectInfoDalModel> result = null;
            var user = UserDal.Instance.Get(userId);
            if (user != null)
            {  
                var dt = DateTime.Now.Date;
                using (var db = CreateDbContext())
                {
                    // Same as GetUserProjectList, but only user-type assignments count, so
                    // department assignments are ignored.
                    result = db.ProjectInfo.Join(db.ProjectUsed, q => q.Id, a => a.ProjectInfo_Id, (q, a) => new
                    {
                        q,
                        a
                    }).Where(q => q.q.ProjectStatus == (int)ProjectStatus.InProceed && q.q.BeginTime <= dt && q.q.EndTime >= dt &&
                        ((q.q.ProjectContentType == (int)ProjectContentType.User && q.a.Content_Id == user.Id))).Select(q => new GalbeNex.Business.DalModels.ProjectInfoDalModel
                    {
                        Id = q.q.Id,
                        Name = q.q.Name,
                    }).Distinct().ToList();
                }
            }
            return result;
        }
        #endregion

        /// <summary>
        /// 更新项目消费金额
        /// </summary>
        /// <param name="id">项目Id</param>
        /// <param name="money">金额</param>
        /// <param name="db">数据上下文</param>
        internal int UpdateMoney(int id, long money, GalbeNexContext db)
        {
            int result = 0;
            // A zero amount skips the update and returns 0.
            if (money != 0)
            {
                // The doubled braces survive the first Format as {0} and {1}, which
                // ExecuteSqlCommand fills as parameters; e.g. money 150 and id 9 run "UsedMoney =
                // UsedMoney + 150 where Id = 9". The database does the addition itself, and a
                // negative amount lowers the total. The cache is not touched here, since the
                // cached list does not hold UsedMoney.
                string sql = string.Format(@"update {0} set {1}={1}+{{0}} where {2}={{1}}", db.GetColumn("ProjectInfo"),db.GetColumn("UsedMoney"),db.GetColumn("Id"));
                result = db.Database.ExecuteSqlCommand(sql, money, id);
            }
            return result;
        }

        /// <summary>
        /// Only ProjectStatus is copied from the model; the other fields are ignored. An unknown id
        /// saves nothing and returns 0.
        /// </summary>
        internal int Update(ProjectInfoDalModel dalModel, GalbeNexContext db)
        {
            int result = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            var model = db.ProjectInfo.Where(q => q.Id == dalModel.Id).FirstOrDefault();
            if (model != null)
            {
                model.ProjectStatus = dalModel.ProjectStatus;
                result = db.SaveChanges();
                if (result > 0)
                {
                    RemoveCache();
                }
            }
            return result;
        }

        public int Update(ProjectInfoDalModel dalModel)
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    result = Update(dalModel, db);
                    // The transaction is committed only when a row changed; otherwise it is
                    // disposed without a commit.
                    if (result > 0)
                    {
                        db.Commit();
                    }
                }
            }
            return result;
        }
    }
}
