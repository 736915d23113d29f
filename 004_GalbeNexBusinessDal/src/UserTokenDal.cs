/*
 * Issues, looks up and revokes per-user login tokens in the UserToken table, one row per user
 * keyed by the user id, through a single shared instance. Create inserts or refreshes a user's row
 * and returns its token. GetUserId maps a token back to its user while the token has not timed
 * out. Delete blanks the token and back-dates its timeout. Create and Delete each open their own
 * context and transaction, and write only when a field has changed.
 */
using System;
using GalbeNex.Business.Models;
using CSR.Entity;
using System.Data.Entity;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    ///  数据访问类
    /// </summary>
    public class UserTokenDal : BaseDal
    {
        /// <summary>
        /// 验证用户数据Cache单例模式
        /// </summary>
        public static readonly UserTokenDal Instance = new UserTokenDal();
        /// <summary>
        ///  构造函数，私有化
        /// </summary>
        private UserTokenDal()
        {
        }

        #region 【UserToken相关】

        /// <summary>
        /// 创建或刷新用户的UserToken
        /// </summary>
        /// <returns></returns>
        public string Create(int userId, DateTime timeout)
        {
            string result = null;
            using (GalbeNexContext db = this.CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    var model = db.UserToken.Where(q => q.Id == userId).FirstOrDefault();
                    // Counts the fields that were set, so the row is written and committed only
                    // when something changed. A repeat call on a live token with an equal or
                    // earlier timeout writes nothing and returns the stored token.
                    int count = 0;
                    if (model == null)
                    {
                        // The "n" format gives 32 hex digits with no hyphens.
                        model = new Models.UserToken { Id = userId, Token = Guid.NewGuid().ToString("n"), Timeout = timeout, UpdateTime = DateTime.Now };
                        db.UserToken.Add(model);
                        count++;
                    }
                    else
                    {
                        // A token is replaced only when it has expired or is blank, so a user
                        // holding a live token keeps it across calls. After Delete both conditions
                        // hold, so the next Create issues a new token.
                        if (model.Timeout < DateTime.Now || string.IsNullOrEmpty(model.Token))
                        {
                            model.Token = Guid.NewGuid().ToString("n");
                            count++;
                        }
                        // The timeout only moves later: if 12:00 is stored and 11:00 is requested,
                        // 12:00 stays.
                        if (model.Timeout < timeout)
                        {
                            model.Timeout = timeout;
                            count++;
                        }
                    }
                    if (count > 0)
                    {
                        model.UpdateTime = DateTime.Now;
                        db.SaveChanges();
                        db.Commit();
                    }
                    result = model.Token;
                }
            }
            return result;
        }

        /// <summary>
        /// 根据UserToken得到用户Id
        /// </summary>
        /// <returns></returns>
        public int GetUserId(string token)
        {
            int userId = 0;
            if (!string.IsNullOrEmpty(token))
            {
                using (GalbeNexContext db = this.CreateDbContext())
                {
                    var model = db.UserToken.Where(q => q.Token == token).FirstOrDefault();
                    // A token found but past its timeout yields 0, the same as an unknown or empty
                    // token. A timeout equal to now still counts as valid.
                    if (model != null && model.Timeout >= DateTime.Now)
                    {
                        userId = model.Id;
                    }
                }
            }
            return userId;
        }

        /// <summary>
        /// 使用户的UserToken失效
        /// </summary>
        /// <returns></returns>
        public void Delete(int userId)
        {
            using (GalbeNexContext db = this.CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    var model = db.UserToken.Where(q => q.Id == userId).FirstOrDefault();
                    if (model != null)
                    {
                        model.Token = string.Empty;
                        model.Timeout = DateTime.Now.Date.AddYears(-1);
                        model.UpdateTime = DateTime.Now;
                        db.SaveChanges();
                        db.Commit();
                    }
                }
            }
        }
        #endregion
    }
}
