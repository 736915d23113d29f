/*
 * Holds per-user reset values (black and color print and copy counts, scan count, end time) in
 * UserReset rows whose Id is the user id. Get reads them through a per-user entry in the
 * "ParamData" cache using the caller's context. AddOrUpdate writes one set of values to a batch of
 * users in a single transaction and clears the cache entry of each written user. DeleteUserAmount
 * removes every row together with the work of UserAmountDal.DeleteUserLimit in one transaction.
 */
using CSR.Cache;
using CSR.Common.Extensions;
using CSR.Entity;
using CSR.Logs;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 用户批量重置数据控制层
    /// </summary>
    public partial class UserResetDal : BaseDal
    {
        #region 私有构造器
        /// <summary>
        /// 私有构造器 
        /// </summary>
        private UserResetDal()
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
            string key = GetCacheKeyFormat("ParamData", "UserReset", id);
            Cache.Remove(database, key);
        }
        /// <summary>
        /// 获取缓存
        /// </summary>
        protected UserResetDalModel GetCache(int id)
        {
            long database = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", "UserReset", id);
            return Cache.Get<UserResetDalModel>(database, key);
        }
        /// <summary>
        /// 设置缓存
        /// </summary>
        protected void SetCache(UserResetDalModel dalModel)
        {
            if (dalModel != null)
            {
                long database = GetCacheDb("ParamData");
                // The key uses dalModel.UserId, which Get fills from the row Id, so it matches the
                // key that GetCache and RemoveCache build from the same user id.
                string key = GetCacheKeyFormat("ParamData", "UserReset", dalModel.UserId);
                Cache.Set(database, key, dalModel);
            }
        }


        #endregion

        #region 公共方法
        /// <summary>
        /// The reset values of one user (UserReset.Id is the user id), read through the cache in
        /// the caller's context. Null when the user has none.
        /// </summary>
        public UserResetDalModel Get(int userId, GalbeNexContext db)
        {
            // On a cache hit the passed context is not used at all.
            var dalModel = GetCache(userId);
            if (dalModel == null)
            {
                var m = db.UserReset.Where(q => q.Id == userId).FirstOrDefault();
                // A user without a row gets null and nothing is cached, so each later call for
                // that user queries again.
                if (m != null)
                {
                    dalModel = new UserResetDalModel
                    {
                        UserId = m.Id,
                        PrintBlack = m.PrintBlack,
                        PrintColor = m.PrintColor,
                        CopyBlack = m.CopyBlack,
                        CopyColor = m.CopyColor,
                        ScanCount = m.ScanCount,
                        EndTime = m.EndTime
                    };
                    SetCache(dalModel);
                }
            }
            return dalModel;
        }

        /// <summary>
        /// 批量设置用户可用额度
        /// </summary>
        public bool AddOrUpdate(BatchUserResetDalModel dalModel)
        {
            var result = false;
            var response = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    // Every listed user receives the same values from the batch model.
                    foreach (var item in dalModel.UserId)
                    {
                        // Ids that are unknown or belong to deleted users are skipped with no
                        // error and no cache change.
                        if (db.User.Where(q => q.Id == item && q.IsDelete == (int)DataStatus.Normal).Count() != 0)
                        {
                            var model = db.UserReset.Where(q => q.Id == item).FirstOrDefault();
                            if (model != null)
                            {
                                model.PrintBlack = dalModel.PrintBlack;
                                model.PrintColor = dalModel.PrintColor;
                                model.CopyBlack = dalModel.CopyBlack;
                                model.CopyColor = dalModel.CopyColor;
                                model.ScanCount = dalModel.ScanCount;
                                model.EndTime = dalModel.EndTime;
                                // Each user is saved separately inside the one transaction, so
                                // response only reflects this user's write.
                                response = db.SaveChanges();
                            }
                            else
                            {
                                model = new UserReset
                                {
                                    Id = item,
                                    PrintBlack = dalModel.PrintBlack,
                                    PrintColor = dalModel.PrintColor,
                                    CopyBlack = dalModel.CopyBlack,
                                    CopyColor = dalModel.CopyColor,
                                    ScanCount = dalModel.ScanCount,
                                    EndTime = dalModel.EndTime,
                                };
                                db.UserReset.Add(model);
                                response = db.SaveChanges();
                            }
                            // result becomes true once any user was written, even if later users
                            // are skipped.
                            if (response != 0)
                            {
                                RemoveCache(item);
                                result = true;
                            }
                        }
                    }
                    // The commit happens even when no user was written, in which case result stays
                    // false.
                    db.Commit();
                }
            }
            return result;
        }


        #endregion
        /// <summary>
        /// 清空User_Reset表 和 User_Amount 
        /// </summary>
        /// <returns></returns>
        public int DeleteUserAmount()
        {
            var count = 0;
            try
            {
                using (var db = CreateDbContext())
                {
                    using (db.BeginTransaction())
                    {
                        // Every row is loaded into memory and marked for removal; count is the
                        // number of rows marked.
                        foreach (var item in db.UserReset.ToList())
                        {
                            db.UserReset.Remove(item);
                            count++;
                            // Cache entries are cleared before the save. If the save fails the
                            // rows remain, and the next Get reloads them from the database.
                            RemoveCache(item.Id);
                        }
                        // The shared context puts this call's work into the same SaveChanges and
                        // the same transaction.
                        UserAmountDal.Instance.DeleteUserLimit(db);
                        db.SaveChanges();
                        db.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown. Nothing was committed, so the caller
                // gets 0.
                LogUtils.Error("【DeleteUserAmount】清空UserReset、UserAmount表及DocumentInfo中的用户限量异常，异常信息：{0}".FormatThis(ex), true);
                count = 0;
            }
            return count;
        }
        #region 公共常量
        /// <summary>
        /// 单例
        /// </summary>
        public static readonly UserResetDal Instance = new UserResetDal();
        #endregion
    }
}
