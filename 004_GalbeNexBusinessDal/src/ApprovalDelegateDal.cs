/*
 * Reads and writes each user's approval delegation record, a row keyed by UserId that names a
 * delegate user and a begin and end date. Get looks in the ParamData cache first and falls back to
 * the database, caching the row only when one exists. AddOrUpdate and Delete change the row inside
 * a transaction, write a log row through ApprovalDelegateLogDal on the same context (type 1 for a
 * save, 2 for a delete), commit, and then drop the cache entry so the next Get reloads it.
 * IsDelegateUser skips the cache and queries the database on every call.
 */
using CSR.Cache;
using CSR.Entity;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    ///审批人设置数据访问层
    /// </summary>
    public class ApprovalDelegateDal : BaseDal
    {
        /// <summary>
        /// The constructor is private, so the class is used only through the static Instance field.
        /// </summary>
        private ApprovalDelegateDal()
        { }

        /// <summary>
        /// Drops a user's cached record. AddOrUpdate and Delete call it after each commit so that
        /// cached readers stop seeing the old values.
        /// </summary>
        protected internal void RemoveCache(int userId)
        {
            long db = GetCacheDb("ParamData");
            // The key is the ApprovalDelegate entry of the ParamData node, formatted with the user
            // id. GetCache, SetCache and RemoveCache must build it the same way to reach the same
            // entry.
            string key = GetCacheKeyFormat("ParamData", "ApprovalDelegate", userId);
            Cache.Remove(db, key);
        }

        protected ApprovalDelegateDalModel GetCache(int userId)
        {
            long db = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", "ApprovalDelegate", userId);
            ApprovalDelegateDalModel dalModel = Cache.Get<ApprovalDelegateDalModel>(db, key);
            return dalModel;
        }

        protected void SetCache(int userId, ApprovalDelegateDalModel dalModel)
        {
            // A null model is never cached, so a user with no record is looked up in the database
            // on every Get.
            if (dalModel != null)
            {
                long db = GetCacheDb("ParamData");
                string key = GetCacheKeyFormat("ParamData", "ApprovalDelegate", userId);
                Cache.Set<ApprovalDelegateDalModel>(db, key, dalModel);
            }
        }

        /// <summary>
        /// 获取审批人设置
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public ApprovalDelegateDalModel Get(int userId)
        {
            ApprovalDelegateDalModel dalModel = null;
            // An id of zero or below returns null without touching the cache or the database.
            if (userId > 0)
            {
                dalModel = GetCache(userId);
                if (dalModel == null)
                {
                    using (var db = CreateDbContext())
                    {
                        // The projection to the DAL model runs inside the query, and
                        // FirstOrDefault returns null when the user has no row.
                        dalModel = db.ApprovalDelegate.Where(q => q.UserId == userId).Select(q => new ApprovalDelegateDalModel
                        {
                            Id = q.Id,
                            UserId = q.UserId,
                            DelegateUserId = q.DelegateUserId,
                            BeginDate = q.BeginDate,
                            EndDate = q.EndDate
                        }).FirstOrDefault();
                        if (dalModel != null)
                        {
                            SetCache(userId, dalModel);
                        }
                    }
                }
            }
            return dalModel;
        }

        /// <summary>
        /// Returns true when some record names this user as delegate and the current time lies
        /// strictly between BeginDate and EndDate.
        /// </summary>
        public bool IsDelegateUser(int userId)
        {
            ApprovalDelegateDalModel dalModel = null;
            if (userId > 0)
            {
                using (var db = CreateDbContext())
                {
                    // Both bounds are strict, so a record whose EndDate equals the current moment
                    // no longer makes the user a delegate.
                    dalModel = db.ApprovalDelegate.Where(q => q.DelegateUserId == userId && q.BeginDate < System.DateTime.Now && q.EndDate > System.DateTime.Now).Select(q => new ApprovalDelegateDalModel
                    {
                        Id = q.Id,
                        UserId = q.UserId,
                        DelegateUserId = q.DelegateUserId,
                        BeginDate = q.BeginDate,
                        EndDate = q.EndDate
                    }).FirstOrDefault();
                    if (dalModel != null)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 添加或修改审批人设置
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public int AddOrUpdate(ApprovalDelegateDalModel vm)
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                // Turned on so that SaveChanges detects the property edits made below to a loaded,
                // tracked entity.
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    // Upsert by UserId: an existing row is updated in place; otherwise a new
                    // entity is created for that user.
                    var approvalDelegate = db.ApprovalDelegate.Where(q => q.UserId == vm.UserId).FirstOrDefault();
                    if (approvalDelegate == null)
                    {
                        approvalDelegate = new ApprovalDelegate();
                        approvalDelegate.UserId = vm.UserId;
                    }
                    approvalDelegate.DelegateUserId = vm.DelegateUserId;
                    approvalDelegate.BeginDate = vm.BeginDate;
                    approvalDelegate.EndDate = vm.EndDate;
                    // An Id of 0 marks an entity that has not been stored yet, so only a new
                    // entity is added to the set; a loaded row is already tracked.
                    if (approvalDelegate.Id == 0)
                    {
                        db.ApprovalDelegate.Add(approvalDelegate);
                    }
                    // result counts only the rows written by this SaveChanges; the log row saved
                    // next is not added to it.
                    result += db.SaveChanges();
                    // The log is written on the same context, so it shares this open transaction
                    // and is committed with the change.
                    ApprovalDelegateLogDal.Instance.Add(approvalDelegate, 1, db);
                    db.Commit();
                    // The cache is cleared only after Commit, so a failure before that point
                    // leaves the cache untouched.
                    RemoveCache(vm.UserId);
                }
            }
            return result;
        }

        /// <summary>
        /// 删除审批人设置
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public int Delete(int userId)
        {
            int result = 0;
            if (userId > 0)
            {
                using (var db = CreateDbContext())
                {
                    db.Configuration.AutoDetectChangesEnabled = true;
                    using (db.BeginTransaction())
                    {
                        var delegateUser = db.ApprovalDelegate.Where(q => q.UserId == userId).FirstOrDefault();
                        // When the user has no row, nothing is logged or committed and 0 is
                        // returned.
                        if (delegateUser != null)
                        {
                            // The log row is added before Remove, while the entity still holds its
                            // UserId and DelegateUserId; type 2 marks a delete.
                            ApprovalDelegateLogDal.Instance.Add(delegateUser, 2, db);
                            db.ApprovalDelegate.Remove(delegateUser);
                            result += db.SaveChanges();
                            db.Commit();
                            RemoveCache(userId);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The single shared instance of this class.
        /// </summary>
        public static readonly ApprovalDelegateDal Instance = new ApprovalDelegateDal();
    }
}
