/*
 * Keeps one password-recovery token row per account. Create issues or extends a token inside a
 * transaction. GetAccount resolves a token to its account only while the token's timeout has not
 * passed. Delete invalidates a token by blanking it and moving its timeout a year into the past.
 * No cache is involved, so every call reads the database.
 */
using GalbeNex.Business.Models;
using CSR.Common.Extensions;
using CSR.Logs;
using System;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 密码找回-Token-数据控制层
    /// </summary>
    public class RetrievePwdTokenDal : BaseDal
    {
        #region 私有构造器
        /// <summary>
        /// 私有构造器 
        /// </summary>
        private RetrievePwdTokenDal()
        {
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 创建Token（数据库有效的Token有效期会延长，如果不存在则创建）
        /// </summary>
        public string Create(string account, DateTime timeout)
        {
            #region 正常代码
            string result = null;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    #region 执行
                    // The existing row for the account is reused; a second row is never added
                    // while one exists.
                    var model = db.RetrievePwdToken.Where(q => q.Account == account).FirstOrDefault();
                    var count = 0;
                    if (model == null)
                    {
                        model = new RetrievePwdToken
                        {
                            Account = account,
                            Token = Guid.NewGuid().ToString("n"),
                            Timeout = timeout,
                            UpdateTime = DateTime.Now
                        };
                        db.RetrievePwdToken.Add(model);
                        count++;
                    }
                    else
                    {
                        // The token is renewed only when it has expired or was blanked by Delete,
                        // so an unexpired token keeps working. Example: a token valid until 10:30,
                        // with Create called at 10:10, keeps the same token.
                        if (model.Timeout < DateTime.Now || string.IsNullOrEmpty(model.Token))
                        {
                            model.Token = Guid.NewGuid().ToString("n");
                            count++;
                        }
                        // The timeout only moves later, never earlier. Example: stored 10:30 and
                        // requested 10:15 stays 10:30.
                        if (model.Timeout < timeout)
                        {
                            model.Timeout = timeout;
                            count++;
                        }
                    }
                    // When nothing changed there is no save and no commit. The existing token is
                    // still returned.
                    if (count > 0)
                    {
                        model.UpdateTime = DateTime.Now;
                        db.SaveChanges();
                        db.Commit();
                    }
                    result = model.Token;
                    #endregion
                }
            }
            return result;
            #endregion
        }

        /// <summary>
        /// 获取账户名（数据库有效的Token才有效）
        /// </summary>
        public string GetAccount(string token)
        {
            #region 正常代码
            string response = string.Empty;
            // A null or empty token returns an empty string, never null. This also stops an empty
            // token from matching rows that Delete has blanked.
            if (!string.IsNullOrEmpty(token))
            {
                using (var db = CreateDbContext())
                {
                    var model = db.RetrievePwdToken.Where(q => q.Token == token).FirstOrDefault();
                    // The comparison is inclusive: a token is still accepted at the exact instant
                    // of its timeout.
                    if (model != null && model.Timeout >= DateTime.Now)
                    {
                        response = model.Account;
                    }
                }
            }
            return response;
            #endregion
        }

        /// <summary>
        /// 删除Token
        /// </summary>
        public void Delete(string account, string token)
        {
            #region 正常代码
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    // Both account and token must match. A mismatch or a stale token does nothing.
                    var model = db.RetrievePwdToken.Where(q => q.Account == account && q.Token == token)
                        .FirstOrDefault();
                    if (model != null)
                    {
                        // The row is kept rather than removed. The blank token and a timeout one
                        // year before today make GetAccount reject it and make the next Create
                        // issue a fresh token.
                        model.Token = string.Empty;
                        model.Timeout = DateTime.Now.Date.AddYears(-1);
                        model.UpdateTime = DateTime.Now;
                        db.SaveChanges();
                        db.Commit();
                    }
                }
            }
            #endregion
        }
        #endregion

        #region 公共常量
        /// <summary>
        /// 单例
        /// </summary>
        public static readonly RetrievePwdTokenDal Instance = new RetrievePwdTokenDal();
        #endregion
    }
}
