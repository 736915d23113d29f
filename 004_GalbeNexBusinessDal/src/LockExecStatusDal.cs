/*
 * Implements a named lock as a database row keyed by execution type and execution value, so
 * processes that share the database can exclude one another. Lock claims or creates the row inside
 * a transaction and gives it an expiry time. Release clears the row, and IsLock reports whether
 * the lock is both set and unexpired. Once the expiry time has passed, the lock counts as free, so
 * a holder that never calls Release blocks others only until then. All times come from
 * DateTime.Now and are compared as local clock readings.
 */
using CSR.Logs;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System;
using System.Data.Entity;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 进程执行加锁Dal
    /// </summary>
    public class LockExecStatusDal : BaseDal
    {
        /// <summary>
        /// The constructor is private, so Instance is the only object of this class.
        /// </summary>
        private LockExecStatusDal()
        { }

        /// <summary>
        /// 指定进程加锁
        /// </summary>
        /// <param name="execType">执行进程类型</param>
        /// <param name="execValue">执行进程值</param>
        /// <param name="timeout">超时时长，单位：秒</param>
        /// <param name="owner">锁的持有者</param>
        /// <returns></returns>
        public bool Lock(int execType, string execValue, int timeout, string owner)
        {
            bool result = false;
            using (GalbeNexContext db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (var tran = db.BeginTransaction())
                {
                    var nowTime = DateTime.Now;
                    var entity = db.LockExecStatus.Where(q => q.ExecType == execType && q.ExecValue == execValue).FirstOrDefault();
                    if (entity != null)
                    {
                        // The lock is granted when the stored expiry has passed, when the same
                        // owner asks again (which extends the expiry), or when both owners are
                        // empty. LockStatus itself is not checked, so a released row becomes free
                        // as soon as the clock moves past its release time. Example: A holds the
                        // lock until 10:00:30. B asks at 10:00:10 and gets false, then asks again
                        // at 10:00:31 and gets it. When the lock is refused, nothing is saved and
                        // the transaction is disposed without a commit.
                        if (entity.TimeOut < nowTime//已经超时
                            || entity.Owner == owner //相同的Owner，允许重入
                            || string.IsNullOrEmpty(entity.Owner) && string.IsNullOrEmpty(owner)//都不持有任何锁
                            )
                        {
                            entity.LockStatus = (int)LockStatus.Lock;
                            entity.TimeOut = nowTime.AddSeconds(timeout);
                            entity.Owner = owner;
                            entity.UpdateTime = nowTime;
                            db.SaveChanges();
                            db.Commit();
                            result = true;
                        }
                    }
                    else
                    {
                        // No row exists yet for this type and value, so the caller creates it
                        // already locked. For example, a timeout of 30 at 10:00:00 stores an
                        // expiry of 10:00:30.
                        entity = new LockExecStatus
                        {
                            ExecType = execType,
                            ExecValue = execValue,
                            LockStatus = (int)LockStatus.Lock,
                            TimeOut = nowTime.AddSeconds(timeout),
                            UpdateTime = nowTime,
                            Owner = owner
                        };
                        db.LockExecStatus.Add(entity);
                        db.SaveChanges();
                        db.Commit();
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 指定进程释放锁
        /// </summary>
        /// <param name="execType">执行进程类型</param>
        /// <param name="execValue">执行进程值</param>
        public void Release(int execType, string execValue)
        {
            using (GalbeNexContext db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (var tran = db.BeginTransaction())
                {
                    // The owner is not checked, so any caller can release the lock. Setting the
                    // expiry to now and clearing Owner makes the row count as free, both for
                    // IsLock and for other owners calling Lock, once the clock moves on. If no row
                    // exists, nothing happens.
                    var entity = db.LockExecStatus.Where(q => q.ExecType == execType && q.ExecValue == execValue).FirstOrDefault();
                    if (entity != null)
                    {
                        var nowTime = DateTime.Now;
                        entity.LockStatus = (int)LockStatus.Unlock;
                        entity.TimeOut = nowTime;
                        entity.Owner = string.Empty;
                        entity.UpdateTime = nowTime;
                        db.SaveChanges();
                        db.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// 检查指定进程是否被锁定
        /// </summary>
        /// <param name="execType">执行进程类型</param>
        /// <param name="execValue">执行进程值</param>
        /// <returns></returns>
        public bool IsLock(int execType, string execValue)
        {
            bool result = false;
            using (GalbeNexContext db = CreateDbContext())
            {
                var entity = db.LockExecStatus.Where(q => q.ExecType == execType && q.ExecValue == execValue).FirstOrDefault();
                // The lock counts as held only when the row exists, is in the locked state and its
                // expiry has not passed. The owner is ignored, and the read runs outside a
                // transaction, so the state can change before the caller acts on the answer.
                if (entity == null || entity.LockStatus != LockStatusExtension.GetValue(LockStatus.Lock) || entity.TimeOut < DateTime.Now)
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// The shared instance is the only way to reach this class, because the constructor is
        /// private.
        /// </summary>
        public static readonly LockExecStatusDal Instance = new LockExecStatusDal();
    }
}
