/*
 * Records user recharge entries and reads them back, both for one user's total and as a filtered,
 * sorted page of log rows. Add maps a DAL model onto an UserAddMoneyLog entity inside a context
 * the caller supplies, saves it, and copies the stored Id and time back onto the model.
 * GetDocumentlist and GetPageList each open and dispose their own context through CreateDbContext.
 * GetPageList builds one IQueryable in a fixed order: projection, optional filters, total count,
 * sorting, then paging.
 */
using CSR.Entity;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 用户冲值记录
    /// </summary>
    public class UserMoneyLogDal : BaseDal
    {
        /// <summary>
        /// Single shared instance; the private constructor keeps other code from creating more.
        /// </summary>
        public static readonly UserMoneyLogDal Instance = new UserMoneyLogDal();

        private UserMoneyLogDal()
        {

        }

        /// <summary>
        /// Uses the caller's context and calls SaveChanges on it, so any other pending changes in
        /// that context are committed in the same call; the return value is the number of rows
        /// SaveChanges reports.
        /// </summary>
        internal int Add(UserMoneyLogDalModel dalModel, GalbeNexContext db)
        {
            UserAddMoneyLog dbModel = new UserAddMoneyLog();
            dbModel.User_Id = dalModel.User_Id;
            dbModel.UserAccount = dalModel.UserAccount;
            dbModel.UserName = dalModel.UserName;
            dbModel.Money = dalModel.Money;
            dbModel.RechargeMoney = dalModel.RechargeMoney;
            dbModel.Department_Id = dalModel.DepartmentId;
            dbModel.DepartmentName = dalModel.DepartmentName;
            dbModel.AddMoneyType = dalModel.AddMoneyType;
            dbModel.CreateUserId = dalModel.CreateUserId;
            dbModel.CreateUserAccount = dalModel.CreateUserAccount;
            dbModel.CreateUserName = dalModel.CreateUserName;
            // The stored time is always the server's local clock, whatever CreateTime the incoming
            // model carried.
            dbModel.CreateTime = DateTime.Now;
            db.UserAddMoneyLog.Add(dbModel);
            int count = db.SaveChanges();
            // Reads the key only after SaveChanges, so the caller's model ends up holding the Id
            // the database assigned, along with the CreateTime that was written.
            dalModel.Id = dbModel.Id;
            dalModel.CreateTime = dbModel.CreateTime;
            return count;
        }

        /// <summary>
        /// 充值金额和用户余额信息
        /// </summary>
        /// <returns></returns>
        public HomeDalModel GetDocumentlist(int userid)
        {
            // Stays all default values when the user has no matching rows, because the loop below
            // never runs on an empty list.
            HomeDalModel M = new HomeDalModel();
            List<HomeDalModel> list = null;
            using (GalbeNexContext db = CreateDbContext())
            {
                // Only rows of type LimitAdd for the given user are joined to that user's record,
                // and they are grouped by user Id, so the list has at most one group.
                list = (from o in db.UserAddMoneyLog
                        join info in db.User on o.User_Id equals info.Id
                        where o.User_Id == userid && o.AddMoneyType == (int)Enums.AddMoneyType.LimitAdd
                        select new
                        {
                            // Every row in the group joins to the same user, so Min over Money
                            // simply returns that user's current balance.
                            userId = o.User_Id,
                            RechargeMoney = o.RechargeMoney,
                            Money = info.Money
                        }).GroupBy(q => new { q.userId })
                        .Select(g => new HomeDalModel
                        {
                            SumRechargeMoney = g.Sum(m => m.RechargeMoney),
                            UserMoney = g.Min(m => m.Money),
                        }).ToList();
            }
            if (list != null)
            {
                foreach (var item in list)
                {
                    // Returns the sum of recharges minus the balance; for example, recharges of
                    // 100 and 50 with a balance of 30 give 150 - 30 = 120. With a single group the
                    // loop sets the value once.
                    M.SumRechargeMoney = item.SumRechargeMoney - item.UserMoney;
                }
            }
            return M;
        }

        #region 分页获取
        /// <summary>
        /// 分页获取
        /// </summary>
        /// <param name="paramModel"></param>
        /// <returns></returns>
        public PageDataDalModel<UserMoneyLogDalModel> GetPageList(UserMoneyLogPageParamDalModel paramModel)
        {
            // Echoes the requested page index and size so the caller gets them back with the data.
            PageDataDalModel<UserMoneyLogDalModel> result = new PageDataDalModel<UserMoneyLogDalModel>();
            result.PageIndex = paramModel.PageIndex;
            result.PageSize = paramModel.PageSize;
            using (GalbeNexContext db = CreateDbContext())
            {
                var query = from info in db.UserAddMoneyLog
                            select new UserMoneyLogDalModel
                            {
                                Id = info.Id,
                                User_Id = info.User_Id,
                                UserAccount = info.UserAccount,
                                UserName = info.UserName,
                                DepartmentId = info.Department_Id,
                                DepartmentName = info.DepartmentName,
                                RechargeMoney = info.RechargeMoney,
                                Money = info.Money,
                                AddMoneyType = info.AddMoneyType,
                                CreateUserId = info.CreateUserId,
                                CreateUserAccount = info.CreateUserAccount,
                                CreateUserName = info.CreateUserName,
                                CreateTime = info.CreateTime,
                            };
                // Each filter is applied only when its parameter is set, and the filters are
                // combined with AND.
                if (paramModel.UserId.HasValue)
                {
                    query = query.Where(q => q.User_Id == paramModel.UserId.Value);
                }
                //按用户名查询
                if (!string.IsNullOrEmpty(paramModel.UserAccount))
                {
                    query = query.Where(q => q.UserAccount.Contains(paramModel.UserAccount));
                }

                if (!string.IsNullOrEmpty(paramModel.UserName))
                {
                    query = query.Where(q => q.UserName.Contains(paramModel.UserName));
                }

                //按类型查询
                if (paramModel.AddMoneyType.HasValue)
                {
                    query = query.Where(q => q.AddMoneyType == paramModel.AddMoneyType.Value);
                }

                //按部门父级部门名称
                if (!string.IsNullOrEmpty(paramModel.DepartmentName))
                {
                    query = query.Where(q => q.DepartmentName.Contains(paramModel.DepartmentName));
                }
                if (paramModel.BeginDate.HasValue)
                {
                    // BeginDate is inclusive and EndDate is exclusive, so a range from day D to
                    // day D+1 covers exactly day D.
                    query = query.Where(q => q.CreateTime >= paramModel.BeginDate.Value);
                }
                if (paramModel.EndDate.HasValue)
                {
                    query = query.Where(q => q.CreateTime < paramModel.EndDate.Value);
                }

                //按创建用户名查询
                if (!string.IsNullOrEmpty(paramModel.CreateUserName))
                {
                    query = query.Where(q => q.CreateUserName.Contains(paramModel.CreateUserName));
                }
                // Counted after filtering but before ordering and paging, so TotalCount is the
                // number of all matching rows, not the number on this page.
                result.TotalCount = query.Count();
                //排序
                switch (paramModel.OrderBy)
                {
                    // OrderBy is matched by exact, case-sensitive string; IsDesc only matters for
                    // these named columns.
                    case "UserAccount":
                        if (paramModel.IsDesc)
                        {
                            query = query.OrderByDescending(q => q.UserAccount);
                        }
                        else
                        {
                            query = query.OrderBy(q => q.UserAccount);
                        }
                        break;
                    case "UserName":
                        if (paramModel.IsDesc)
                        {
                            query = query.OrderByDescending(q => q.UserName);
                        }
                        else
                        {
                            query = query.OrderBy(q => q.UserName);
                        }
                        break;
                    case "DepartmentName":
                        if (paramModel.IsDesc)
                        {
                            query = query.OrderByDescending(q => q.DepartmentName);
                        }
                        else
                        {
                            query = query.OrderBy(q => q.DepartmentName);
                        }
                        break;

                    case "Money":
                        if (paramModel.IsDesc)
                        {
                            query = query.OrderByDescending(q => q.Money);
                        }
                        else
                        {
                            query = query.OrderBy(q => q.Money);
                        }
                        break;
                    case "CreateTime":
                        if (paramModel.IsDesc)
                        {
                            query = query.OrderByDescending(q => q.CreateTime);
                        }
                        else
                        {
                            query = query.OrderBy(q => q.CreateTime);
                        }
                        break;
                    default:
                        // Any other or null OrderBy value sorts newest Id first, which also gives
                        // Skip/Take a defined order.
                        query = query.OrderByDescending(q => q.Id);
                        break;
                }

                //分页
                if (paramModel.PageIndex > 1)
                {
                    // Pages are 1-based: PageIndex 3 with PageSize 20 skips 40 rows, while
                    // PageIndex 1 or less skips nothing.
                    query = query.Skip((paramModel.PageIndex - 1) * paramModel.PageSize);
                }
                // Take limits the result to PageSize rows, so the returned page holds at most
                // PageSize entries.
                query = query.Take(paramModel.PageSize);

                //得到结果
                result.Data = query.ToList();
                // On MySql, null department names are turned into empty strings after loading, so
                // callers get "" rather than null on that database.
                if (db.DatabaseType == Enums.DatabaseType.MySql)
                {
                    result.Data.ForEach(m => { if (m.DepartmentName == null) { m.DepartmentName = ""; } });
                }
            }
            return result;
        }
        #endregion
    }
}
