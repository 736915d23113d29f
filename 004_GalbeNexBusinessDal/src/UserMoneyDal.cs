/*
 * Reads and changes user balances held in the Money column of User rows, and pages through users
 * with their balances. Balance changes go through the context-taking UpdateAddMoney, which adds an
 * amount with a raw SQL update and clears that user's cache entry. The public Update wraps it
 * without a transaction; the logging overload wraps it in a transaction that also writes a money
 * log. Get reads the balance from the database and stores it in the per-user cache. GetPageList
 * builds a filtered, sorted and paged query over active users.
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
    public class UserMoneyDal:BaseDal
    {
        private UserMoneyDal() { }
        public static readonly UserMoneyDal Instance = new UserMoneyDal();
        #region Cache
        /// <summary>
        /// 清理缓存
        /// </summary>
        internal void RemoveCache(int id)
        {
            // Each user has its own cache entry in ParamData, keyed by UserMoney and the user id;
            // GetCache and SetCache format the same key.
            long db = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", "UserMoney", id);
            Cache.Remove(db, key);
        }

        /// <summary>
        /// 获取缓存
        /// </summary>
        /// <returns></returns>
        private UserMoneyDalModel GetCache(int id)
        {
            long db = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", "UserMoney", id);
            return Cache.Get<UserMoneyDalModel>(db, key);
        }
        /// <summary>
        /// 设置缓存
        /// </summary>
        private void SetCache(UserMoneyDalModel dalModel)
        {
            // A null model is ignored, since its Id would be needed for the key.
            if(dalModel!=null)
            { 
                long db = GetCacheDb("ParamData");
                string key = GetCacheKeyFormat("ParamData", "UserMoney", dalModel.Id);
                Cache.Set(db, key, dalModel);
            }
        }
        #endregion

        /// <summary>
        /// 添加金额
        /// </summary>
        /// <param name="id"></param>
        /// <param name="money"></param>
        /// <returns></returns>
        public int Update(int id, double money)
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                // Runs with no explicit transaction. It returns the affected row count, which is 0
                // when money is 0 or the user is missing or deleted.
                result = UpdateAddMoney(id, money, db);
            }
            return result;
        }
        /// <summary>
        /// 添加金额带记录
        /// </summary>
        /// <param name="id"></param>
        /// <param name="money"></param>
        /// <returns></returns>
        public int UpdateAddMoney(int id, double money, UserMoneyLogDalModel logModel)
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    // The log is written and committed only when the update changed a row;
                    // otherwise nothing is committed.
                    result = UpdateAddMoney(id, money, db);
                    if (result > 0)
                    { 
                        // The log stores the balance after the update, read inside the same
                        // transaction. RechargeMoney truncates the amount to long, so 12.7 becomes
                        // 12.
                        logModel.Money=db.User.Where(q=>q.Id==id).Select(u=>u.Money).FirstOrDefault();
                        logModel.RechargeMoney = (long)money;
                        //导入充值记录
                        UserMoneyLogDal.Instance.Add(logModel, db);
                        db.Commit();
                    }
                }
            }
            return result;
        }

        internal int UpdateAddMoney(int id, double money,GalbeNexContext db)
        {
            int result = 0;
            // A zero amount skips both the database and the cache.
            if (money != 0)
            {
                // The increment runs in SQL as Money = Money + amount, so the database computes
                // the new value from the stored one. Escaped braces leave {0} and {1} as parameter
                // slots for the amount and id, and only rows with IsDelete 0 are changed.
                string sql = string.Format("update {0} set {1}={1}+{{0}} where {2}={{1}} and " + db.GetColumn("IsDelete") + " = 0", db.GetColumn("User"), db.GetColumn("Money"), db.GetColumn("Id"));
                result = db.Database.ExecuteSqlCommand(sql, money, id);
                // The cache entry is cleared even when no row matched.
                RemoveCache(id);
            }
            return result;
        }

        /// <summary>
        /// 获取余额
        /// </summary>
        /// <param name="id">用户id</param>
        /// <returns></returns>
        public long Get(int id)
        {
            // Each call reads the active user from the database and writes the result to the
            // cache; a missing or deleted user yields 0.
            long result = 0;
            UserMoneyDalModel dalModel = null;
            if (dalModel == null)
            {
                using (var db = CreateDbContext())
                {
                    dalModel=db.User.Where(q => q.Id == id && q.IsDelete == (int)DataStatus.Normal).Select(q => new UserMoneyDalModel
                    {
                        Id=q.Id,
                        Account=q.Account,
                        Money=q.Money
                    }).FirstOrDefault();
                    SetCache(dalModel);
                } 
            }
            if (dalModel != null)
            {
                result = dalModel.Money;
            }
            return result;
        }

        /// <summary>
        /// 分页获取用户金额
        /// </summary>
        /// <param name="paramModel"></param>
        /// <returns></returns>
        public PageDataDalModel<UserMoneyDalModel> GetPageList(UserPageParamDalModel paramModel)
        {
            PageDataDalModel<UserMoneyDalModel> dataModel = new PageDataDalModel<UserMoneyDalModel>();
            dataModel.PageIndex = paramModel.PageIndex;
            dataModel.PageSize = paramModel.PageSize;
            using (var db = CreateDbContext())
            {
                var result = db.User.Where(q => q.IsDelete == (int)DataStatus.Normal)
                    .Select(q => new UserMoneyDalModel
                {
                    Id = q.Id,
                    Account = q.Account,
                    Name = q.Name,
                    DepartmentId =q.Department_Id,
                    DepartmentName=q.Department.Name,
                    Money=q.Money
                });
                // An empty DepartmentId list applies no filter. A first element of 0 selects users
                // without a department and ignores the rest; otherwise users in any listed
                // department are kept.
                if (paramModel.DepartmentId.Count > 0)
                {
                    if (paramModel.DepartmentId[0] == 0)
                    {
                        result = result.Where(q => q.DepartmentId == null);
                    }
                    else
                    {
                        result = result.Where(q => paramModel.DepartmentId.Contains(q.DepartmentId.Value));
                    }
                } 
                if (!string.IsNullOrEmpty(paramModel.DepartmentName))
                {
                    result = result.Where(q => q.DepartmentName.Contains(paramModel.DepartmentName));
                }
                if (!string.IsNullOrEmpty(paramModel.Account))
                {
                    result = result.Where(q => q.Account.Contains(paramModel.Account));
                }
                if (!string.IsNullOrEmpty(paramModel.Name))
                {
                    result = result.Where(q => q.Name.Contains(paramModel.Name));
                }
                // The total is counted after filtering but before paging.
                dataModel.TotalCount = result.Count();
                // An unknown or empty OrderBy sorts by Id descending and ignores IsDesc.
                switch (paramModel.OrderBy)
                {
                    case "Account":
                        result = paramModel.IsDesc ? result.OrderByDescending(q => q.Account) : result.OrderBy(q => q.Account);
                        break;
                    case "Name":
                        result = paramModel.IsDesc ? result.OrderByDescending(q => q.Name) : result.OrderBy(q => q.Name);
                        break;
                    case "DepartmentName":
                        result = paramModel.IsDesc ? result.OrderByDescending(q => q.DepartmentName) : result.OrderBy(q => q.DepartmentName);
                        break;
                    case "Money":
                        result = paramModel.IsDesc ? result.OrderByDescending(q => q.Money) : result.OrderBy(q => q.Money);
                        break;
                    default:
                        result = result.OrderByDescending(q => q.Id);
                        break;
                }
                // Page index is 1-based, so page 3 with size 20 skips 40 rows; an index of 1 or
                // below reads from the start.
                if (paramModel.PageIndex > 1)
                {
                    result = result.Skip((paramModel.PageIndex - 1) * paramModel.PageSize);
                }
                result = result.Take(paramModel.PageSize);
                dataModel.Data = result.ToList();
                //Oracle不能为null的泛型
                if (db.DatabaseType == DatabaseType.Oracle)
                {
                    // Null department names, from users without a department, become empty strings
                    // after loading.
                    dataModel.Data.ForEach(m =>
                    {
                        if (m.DepartmentName == null)
                        {
                            m.DepartmentName = "";
                        }
                    });
                }

            }
            return dataModel;
        }
        
    }
}
