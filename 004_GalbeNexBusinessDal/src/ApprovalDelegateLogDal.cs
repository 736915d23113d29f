/*
 * Stores the history of changes to approval delegation records and returns it one page at a time.
 * ApprovalDelegateDal calls Add with its own context, so each log row is saved inside that
 * caller's transaction; the row records the user, the delegate, a numeric type and the current
 * time. GetPageList joins log rows to the delegate's user row, filters them by the owning user,
 * counts the total, sorts by a chosen column and returns one page.
 */
using GalbeNex.Business.DalModels;
using System;
using System.Linq;
using CSR.Entity;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    public class ApprovalDelegateLogDal : BaseDal
    {
        private ApprovalDelegateLogDal()
        { }

        /// <summary>
        /// Uses the caller's context and neither commits nor disposes it, because the caller owns
        /// the transaction. Returns the row count from its own SaveChanges.
        /// </summary>
        protected internal int Add(ApprovalDelegate vm, int type, GalbeNexContext db)
        {
            int result = 0;
            var dbApprovalDelegateLog = new ApprovalDelegateLog()
            {
                UserId = vm.UserId,
                DelegateUserId = vm.DelegateUserId,
                Type = type,
                CreateTime = DateTime.Now,
            };
            db.ApprovalDelegateLog.Add(dbApprovalDelegateLog);
            result += db.SaveChanges();
            return result;
        }

        public PageDataDalModel<ApprovalDelegateLogDalModel> GetPageList(ApprovalDelegateLogPageParamDalModel param)
        {
            var result = new PageDataDalModel<ApprovalDelegateLogDalModel>();
            result.PageIndex = param.PageIndex;
            result.PageSize = param.PageSize;
            using (var db = CreateDbContext())
            {
                // This is an inner join, so a log row whose DelegateUserId has no matching user
                // row is left out of both the page and TotalCount.
                var allQuery = db.ApprovalDelegateLog.Join(db.User, q => q.DelegateUserId, u => u.Id, (q, u) => new { q, u })
                    .Where(h => h.q.UserId == param.UserId).Select(h => new ApprovalDelegateLogDalModel
                    {
                        Id = h.q.Id,
                        UserId = h.q.UserId,
                        DelegateUserId = h.q.DelegateUserId,
                        DelegateUserAccount = h.u.Account,
                        DelegateUserName = h.u.Name,
                        Type = h.q.Type,
                        CreateTime = h.q.CreateTime
                    });
                // TotalCount is read before sorting and paging, so it counts every matching row,
                // not just the current page.
                result.TotalCount = allQuery.Count();
                // OrderBy names must match exactly. Any other value, including null, falls back to
                // newest CreateTime first.
                switch (param.OrderBy)
                {
                    case "DelegateUserAccount":
                        if (param.IsDesc)
                        {
                            allQuery = allQuery.OrderByDescending(q => q.DelegateUserAccount);
                        }
                        else
                        {
                            allQuery = allQuery.OrderBy(q => q.DelegateUserAccount);
                        }
                        break;
                    case "DelegateUserName":
                        if (param.IsDesc)
                        {
                            allQuery = allQuery.OrderByDescending(q => q.DelegateUserName);
                        }
                        else
                        {
                            allQuery = allQuery.OrderBy(q => q.DelegateUserName);
                        }
                        break;
                    case "CreateTime":
                        if (param.IsDesc)
                        {
                            allQuery = allQuery.OrderByDescending(q => q.CreateTime);
                        }
                        else
                        {
                            allQuery = allQuery.OrderBy(q => q.CreateTime);
                        }
                        break;
                    default:
                        allQuery = allQuery.OrderByDescending(q => q.CreateTime);
                        break;
                }
                // A PageIndex of 1 or below skips nothing. With PageIndex 3 and PageSize 20, (3 -
                // 1) * 20 = 40 rows are skipped and Take returns rows 41 to 60.
                if (param.PageIndex > 1)
                {
                    allQuery = allQuery.Skip((param.PageIndex - 1) * param.PageSize);
                }
                allQuery = allQuery.Take(param.PageSize);
                result.Data = allQuery.ToList();
                // Oracle stores empty strings as null, so null account and name values are turned
                // back into empty strings after the page is loaded.
                if (db.DatabaseType == GalbeNex.Business.Enums.DatabaseType.Oracle)
                {
                    result.Data.ForEach(m =>
                    {
                        if (m.DelegateUserAccount == null)
                        {
                            m.DelegateUserAccount = "";
                        }
                        if (m.DelegateUserName == null)
                        {
                            m.DelegateUserName = "";
                        }
                    });
                }
            }
            return result;
        }

        /// <summary>
        /// The single shared instance; the constructor is private.
        /// </summary>
        public static readonly ApprovalDelegateLogDal Instance = new ApprovalDelegateLogDal();

    }
}
