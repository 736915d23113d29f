/*
 * Keeps per-user print, copy and scan quotas in the database and drops the matching cache entry
 * whenever a save changes rows. AddAmount and ReduceAmount choose between a department row and a
 * personal row based on the system limit type. ReduceAmount can take a black-and-white job out of
 * the colour quota and reports the split through two out parameters. The reset methods rebuild
 * personal rows from a batch model, a reset model or the configured period. They then ask
 * DocumentDal to settle the user's pending jobs. Most internal methods save through a
 * caller-supplied context, so any transaction around them belongs to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSR.Entity;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    public partial class UserAmountDal : BaseDal
    {
        /// <summary>
        /// Single shared instance; the private constructor below means callers always go through
        /// this field.
        /// </summary>
        public static readonly UserAmountDal Instance = new UserAmountDal();

        private UserAmountDal()
        {
        }

        /// <summary>
        /// 清除缓存
        /// </summary>
        /// <param name="id">用户ID</param>
        internal void RemoveCache(int id)
        {
            // Every cache helper here builds the same "ParamData" database and "UserAmount" key
            // from the user id, so removal, lookup and storage all hit one entry per user.
            var db = GetCacheDb("ParamData");
            var key = GetCacheKeyFormat("ParamData", "UserAmount", id);
            Cache.Remove(db, key);
        }

        private UserAmountDalModel GetCache(int id)
        {
            var db = GetCacheDb("ParamData");
            var key = GetCacheKeyFormat("ParamData", "UserAmount", id);
            // Returns whatever the cache holds for the key; this method does not fall back to the
            // database.
            return Cache.Get<UserAmountDalModel>(db, key);
        }

        private void SetCache(UserAmountDalModel dalModel)
        {
            // A null model is ignored, so nothing is written under a key.
            if (dalModel != null)
            {
                var db = GetCacheDb("ParamData");
                var key = GetCacheKeyFormat("ParamData", "UserAmount", dalModel.UserId);
                Cache.Set(db, key, dalModel);
            }
        }

        /// <summary>
        /// Writes the same quota values to every listed user, creating a personal row where none
        /// exists, inside one transaction on a context this method owns.
        /// </summary>
        public bool AddOrUpdate(BatchUserAmountDalModel dalModel)
        {
            var result = true;
            using (var db = CreateDbContext())
            {
                // EF has to detect changes to tracked entities here, otherwise the property
                // assignments below would not reach SaveChanges.
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    foreach (var id in dalModel.UserId)
                    {
                        // Ids of users that are missing or not in normal status are skipped
                        // without error.
                        if (db.User.Count(q => q.Id == id && q.IsDelete == (int)DataStatus.Normal) != 0)
                        {
                            var entity = db.UserAmount.Where(q => q.Id == id).FirstOrDefault();
                            if (entity == null)
                            {
                                entity = new UserAmount();
                            }
                            entity.PrintBlack = dalModel.PrintBlack;
                            entity.PrintColor = dalModel.PrintColor;
                            entity.CopyBlack = dalModel.CopyBlack;
                            entity.CopyColor = dalModel.CopyColor;
                            entity.ScanCount = dalModel.ScanCount;
                            entity.EndTime = dalModel.EndTime;
                            // An Id of 0 marks an entity created just above; an existing row keeps
                            // its id and is only updated.
                            if (entity.Id == 0)
                            {
                                entity.Id = id;
                                db.UserAmount.Add(entity);
                            }
                            // Each user is saved separately so the cache entry is dropped only for
                            // users whose row changed.
                            if (db.SaveChanges() > 0)
                            {
                                RemoveCache(id);
                            }
                        }
                    }
                    // Commit runs only after the loop finishes, so all users' changes are
                    // committed together.
                    db.Commit();
                    return result;
                }
            }
        }

        /// <summary>
        /// 增加数额
        /// </summary>
        /// <param name="id">用户ID</param>
        /// <param name="colorType">增加黑白数额还是彩色数额</param>
        /// <param name="jobType">任务类型</param>
        /// <param name="amount">数额 </param>
        /// <param name="db">数据库上下文(如果有事务的话)</param>
        /// <returns>受影响的行数</returns>
        internal int AddAmount(int id, int colorType, int jobType, int amount, GalbeNexContext db)
        {
            // Returns the row count from SaveChanges, or 0 if amount is not positive or no target
            // row is found.
            var result = 0;
            if (amount > 0)
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                // A limit type of 1 puts the quota on the user's department; any other value uses
                // the personal UserAmount row.
                if (SysConfigDal.Instance.GetLimitedType() == 1)
                {
                    //部门
                    var user = UserDal.Instance.Get(id);
                    // A user without a department gets nothing added, and 0 is returned.
                    if (user.DepartmentId.HasValue)
                    {
                        var department = db.DepartmentLimits.Where(q => q.Id == user.DepartmentId).FirstOrDefault();
                        if (department != null)
                        {
                            // Print and Copy both adjust the PrintColor or PrintBlack counter; any
                            // colour value other than Color counts as black-and-white. A null
                            // counter stays null, because adding to a null nullable int yields
                            // null.
                            switch ((JobType)jobType)
                            {

                                case JobType.Print:
                                    if (colorType == ColorType.Color.GetValue())
                                    {
                                        department.PrintColor = department.PrintColor + amount;
                                    }
                                    else
                                    {
                                        department.PrintBlack = department.PrintBlack + amount;
                                    }
                                    break;
                                case JobType.Copy:
                                    if (colorType == ColorType.Color.GetValue())
                                    {
                                        department.PrintColor = department.PrintColor + amount;
                                    }
                                    else
                                    {
                                        department.PrintBlack = department.PrintBlack + amount;
                                    }
                                    break;
                                case JobType.Scan:
                                    department.ScanCount = department.ScanCount + amount;
                                    break;
                            }
                            result = db.SaveChanges();
                            if (result > 0)
                            {
                                // The entry dropped is the user's own cache key, even though the
                                // department row was changed.
                                RemoveCache(id);
                            }
                        }
                    }

                }
                else
                {
                    //个人 
                    var uAmount = db.UserAmount.FirstOrDefault(q => q.Id == id);
                    // No personal row means nothing is added; rows are not created here.
                    if (uAmount != null)
                    {
                        // Same mapping as the department branch: Print and Copy share the print
                        // counters, and Scan adds to ScanCount.
                        switch ((JobType)jobType)
                        {

                            case JobType.Print:
                                if (colorType == ColorType.Color.GetValue())
                                {
                                    uAmount.PrintColor = uAmount.PrintColor + amount;
                                }
                                else
                                {
                                    uAmount.PrintBlack = uAmount.PrintBlack + amount;
                                }
                                break;
                            case JobType.Copy:
                                if (colorType == ColorType.Color.GetValue())
                                {
                                    uAmount.PrintColor = uAmount.PrintColor + amount;
                                }
                                else
                                {
                                    uAmount.PrintBlack = uAmount.PrintBlack + amount;
                                }
                                break;
                            case JobType.Scan:
                                uAmount.ScanCount = uAmount.ScanCount + amount;
                                break;
                        }
                        result = db.SaveChanges();
                        if (result > 0)
                        {
                            RemoveCache(id);
                        }
                    }
                }
            }
            return result;
        }



        /// <summary>
        /// 扣减数额
        /// </summary>
        /// <param name="id">用户ID</param>
        /// <param name="colorType">扣减黑白数额还是彩色数额</param>
        /// <param name="jobType">任务类型</param>
        /// <param name="amount">数额</param>
        /// <param name="db">数据库上下文(如果有事务的话)</param>
        /// <param name="backCount">扣减黑白数额(彩扣黑的情况)</param>
        /// <param name="colorCount">扣减彩色数额(彩扣黑的情况)</param>
        /// <returns>受影响的行数</returns>
        internal int ReduceAmount(int id, int colorType, int jobType, int amount, GalbeNexContext db, out int backCount, out int colorCount)
        {
            // The out counts start at 0 and stay 0 on any path that deducts nothing, such as a
            // null counter, a missing row or a non-positive amount.
            backCount = 0;
            colorCount = 0;
            var result = 0;
            if (amount > 0)
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                // Same department-or-personal choice as AddAmount, driven by the configured limit
                // type.
                if (SysConfigDal.Instance.GetLimitedType() == 1)
                {
                    //部门
                    var user = UserDal.Instance.Get(id);
                    // Without a department nothing can be charged, so the method returns 0 before
                    // touching the database.
                    if (user.DepartmentId == null)
                    {
                        return result;
                    }
                    var department = db.DepartmentLimits.Where(q => q.Id == user.DepartmentId).FirstOrDefault();
                    if (department != null)
                    {
                        switch ((JobType)jobType)
                        {

                            case JobType.Print:
                            case JobType.Copy:
                                // A colour job is charged in full to PrintColor with no check
                                // against the balance, so the counter can go below zero.
                                if (colorType == ColorType.Color.GetValue())
                                {
                                    //彩色复印
                                    if (department.PrintColor != null)
                                    {
                                        department.PrintColor = department.PrintColor - amount;
                                        colorCount = amount;
                                    }

                                }
                                else
                                {
                                    //黑白复印
                                    if (department.PrintBlack != null)
                                    {
                                        // Black-and-white falls back on the colour quota only when
                                        // the black balance is short and some colour balance is
                                        // left; otherwise the else branch below takes the whole
                                        // amount from black.
                                        if (department.PrintBlack < amount && department.PrintColor != null && department.PrintColor > 0)
                                        {
                                            // Example: black 0, colour 10, amount 4 gives colour 6
                                            // and colorCount 4, with black untouched.
                                            if (department.PrintBlack <= 0 && department.PrintColor >= amount)
                                            {
                                                //彩色额度不为0，并且黑白额度小于等于0，并且彩色大于要扣除的数额 直接扣除
                                                department.PrintColor = department.PrintColor - amount;
                                                colorCount = amount;
                                            }
                                            else if (department.PrintColor >= amount || department.PrintColor + department.PrintBlack >= amount)
                                            {
                                                //彩扣黑
                                                backCount = department.PrintBlack.Value;
                                                colorCount = amount - backCount;
                                                department.PrintBlack = 0;
                                                department.PrintColor = department.PrintColor - colorCount;
                                            }
                                            else
                                            {
                                                // Reached when the two balances together are still
                                                // short. Example: black 2, colour 1, amount 5 uses
                                                // all colour (colorCount 1) and charges the other 4
                                                // to black, giving black -2.
                                                colorCount = department.PrintColor.Value;
                                                backCount = amount - colorCount;
                                                department.PrintColor = 0;
                                                department.PrintBlack = department.PrintBlack - backCount;
                                            }

                                        }
                                        else
                                        {
                                            // Example: black 2, colour 0, amount 5 gives black -3
                                            // and backCount 5, because with no colour left the
                                            // full amount goes to black.
                                            department.PrintBlack = department.PrintBlack - amount;
                                            backCount = amount;
                                        }

                                    }

                                }
                                break;
                            case JobType.Scan:
                                if (department.ScanCount != null)
                                {
                                    // Scan deductions are reported through backCount, and
                                    // colorCount stays 0.
                                    department.ScanCount = department.ScanCount - amount;
                                    backCount = amount;
                                }
                                break;
                        }
                        // SaveChanges runs even when a null counter meant nothing was changed;
                        // then it returns 0 and the cache is left alone.
                        result = db.SaveChanges();
                        if (result > 0)
                        {
                            RemoveCache(id);
                        }
                    }

                }
                else
                {
                    //个人
                    var uAmount = db.UserAmount.FirstOrDefault(q => q.Id == id);
                    // The personal branch repeats the department rules above on the user's
                    // UserAmount row, with the same examples applying.
                    if (uAmount != null)
                    {
                        switch ((JobType)jobType)
                        {

                            case JobType.Print:
                            case JobType.Copy:
                                if (colorType == ColorType.Color.GetValue())
                                {
                                    //彩色复印
                                    if (uAmount.PrintColor != null)
                                    {
                                        // Same unchecked colour deduction as for departments, so
                                        // the balance may become negative.
                                        uAmount.PrintColor = uAmount.PrintColor - amount;
                                        colorCount = amount;
                                    }

                                }
                                else
                                {
                                    //黑白复印
                                    if (uAmount.PrintBlack != null)
                                    {
                                        // Black is short and colour is available, so the three-way
                                        // split below decides how much each quota pays.
                                        if (uAmount.PrintBlack < amount && uAmount.PrintColor != null && uAmount.PrintColor > 0)
                                        {
                                            if (uAmount.PrintBlack <= 0 && uAmount.PrintColor >= amount)
                                            {
                                                //彩色额度不为0，并且黑白额度小于等于0，并且彩色大于要扣除的数额 直接扣除
                                                uAmount.PrintColor = uAmount.PrintColor - amount;
                                                colorCount = amount;
                                            }
                                            else if (uAmount.PrintColor >= amount || uAmount.PrintColor + uAmount.PrintBlack >= amount)
                                            {
                                                //彩扣黑
                                                backCount = uAmount.PrintBlack.Value;
                                                colorCount = amount - backCount;
                                                uAmount.PrintBlack = 0;
                                                uAmount.PrintColor = uAmount.PrintColor - colorCount;
                                            }
                                            else
                                            {
                                                // Colour is drained to 0 and black absorbs the rest,
                                                // possibly going negative.
                                                colorCount = uAmount.PrintColor.Value;
                                                backCount = amount - colorCount;
                                                uAmount.PrintColor = 0;
                                                uAmount.PrintBlack = uAmount.PrintBlack - backCount;
                                            }

                                        }
                                        else
                                        {
                                            // Covers black being sufficient, or no colour being
                                            // available, in which case the whole amount comes from
                                            // black.
                                            uAmount.PrintBlack = uAmount.PrintBlack - amount;
                                            backCount = amount;
                                        }

                                    }

                                }
                                break;
                            case JobType.Scan:
                                if (uAmount.ScanCount != null)
                                {
                                    uAmount.ScanCount = uAmount.ScanCount - amount;
                                    backCount = amount;
                                }
                                break;
                        }
                        // The affected-row count is returned so callers can tell whether anything
                        // was stored.
                        result = db.SaveChanges();
                        if (result > 0)
                        {
                            RemoveCache(id);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 额度重置
        /// </summary>
        internal int ResetUserLimit(UserResetInfoDalModel uAmount, GalbeNexContext db)
        {
            var result = 0;
            // Collects the ids of non-deleted users whose Id matches the model's Id; a deleted or
            // unknown user yields an empty list and nothing is reset.
            var userIds = (from q in db.User
                           where q.Id == uAmount.Id && q.IsDelete == (int)DataStatus.Normal
                           select q.Id).ToList();
            // Lets the context detect the changes made inside ResetAmount.
            db.Configuration.AutoDetectChangesEnabled = true;
            foreach (var userId in userIds)
            {
                ResetAmount(userId, uAmount, db);
            }
            return result;
        }

        /// <summary>
        /// 额度重置
        /// </summary>
        private int ResetAmount(int userId, UserResetInfoDalModel uAmount, GalbeNexContext db)
        {
            // Overwrites, or creates, the user's personal row with the quotas and end time from
            // the reset model.
            var result = 0;
            //如果用户额度不存在则新建用户额度
            var uEntity = db.UserAmount.FirstOrDefault(q => q.Id == userId);
            if (uEntity == null)
            {
                uEntity = new UserAmount();
            }
            uEntity.PrintBlack = uAmount.PrintBlack;
            uEntity.PrintColor = uAmount.PrintColor;
            uEntity.CopyBlack = uAmount.CopyBlack;
            uEntity.CopyColor = uAmount.CopyColor;
            // The reset model's Scan value becomes the row's ScanCount.
            uEntity.ScanCount = uAmount.Scan;
            uEntity.EndTime = uAmount.EndTime;
            if (uEntity.Id == 0)
            {
                uEntity.Id = userId;
                db.UserAmount.Add(uEntity);
            }
            // Saves before the document step so the new quota is already tracked when pending jobs
            // are settled.
            var rows = db.SaveChanges();
            result += rows;
            //重置额度后将该用户打印的未审计的任务进行审计
            DocumentDal.Instance.ResetUserAmount(userId, db);

            if (rows > 0)
            {
                RemoveCache(userId);
            }
            return result;
        }

        /// <summary>
        /// 重置用户额度
        /// </summary>
        internal int AddUserLimitReset(int userId, GalbeNexContext db)
        {
            // Creates a personal row only when the user has none yet; an existing row is left
            // untouched and 0 is returned.
            var result = 0;
            var uAmount = db.UserAmount.FirstOrDefault(q => q.Id == userId);
            if (uAmount == null)
            {
                uAmount = new UserAmount() { Id = userId };
                var list = SysConfigDal.Instance.GetList((int)ParamType.Amount);
                // If the Amount config list is empty, or IsOpen is not "1", the new row is saved
                // with only its Id set.
                if (list.Count > 0)
                {
                    var isOpen = list.FirstOrDefault(s => s.Key == "IsOpen");
                    if (isOpen != null && isOpen.Value == "1")
                    {
                        var periodTypeConfig = list.FirstOrDefault(s => s.Key == "PeriodType");
                        // Once IsOpen is "1", PeriodType and SendDay must both be present and
                        // parseable, because they are read without null checks.
                        var periodType = (PeriodType)Enum.Parse(typeof(PeriodType), periodTypeConfig.Value);
                        var date = DateTime.Now.Date;
                        // Both bounds start at yesterday, so a period type not handled below
                        // always fails the range check at the end and copies no quota.
                        var beginTime = date.AddDays(-1);
                        var endTime = beginTime;
                        var periodZeroTypeConfig = list.FirstOrDefault(s => s.Key == "BeginMonth");
                        int beginDay = int.Parse(list.FirstOrDefault(s => s.Key == "SendDay").Value);
                        int monthMaxDay = DateTime.DaysInMonth(date.Year, date.Month);
                        // Clamps the send day to the length of the current month. Example: SendDay
                        // 31 in a 30-day month becomes 30.
                        if (monthMaxDay < beginDay)
                        {
                            beginDay = monthMaxDay;
                        }
                        switch (periodType)
                        {
                            case PeriodType.Week:
                                //获取本周的开始范围和结束范围
                                int beginTimeWeekDay = (int)date.DayOfWeek;
                                // Maps Sunday from 0 to 7, so weekdays run Monday 1 to Sunday 7.
                                if (beginTimeWeekDay == 0)
                                {
                                    beginTimeWeekDay = 7;
                                }
                                // Example: on a Wednesday (3) with SendDay 1, beginTime is two
                                // days earlier (Monday) and endTime is Sunday. A SendDay later
                                // than today's weekday puts beginTime in the future, so the range
                                // check fails.
                                beginTime = date.AddDays(-(beginTimeWeekDay - beginDay));
                                endTime = beginTime.AddDays(6);
                                break;
                            case PeriodType.Month:
                                //获取本月的开始范围和结束范围
                                beginTime = new DateTime(date.Year, date.Month, beginDay);
                                endTime = beginTime.AddMonths(1).AddDays(-1);
                                break;
                            case PeriodType.Season:
                                //获取本季度的开始范围和结束范围
                                int season = int.Parse(periodZeroTypeConfig.Value);
                                // BeginMonth is read as a month number in the current year, with
                                // the send day clamped to that month's length.
                                beginTime = new DateTime(DateTime.Now.Year, season, Math.Min(beginDay, DateTime.DaysInMonth(DateTime.Now.Year, season)));
                                endTime = beginTime.AddMonths(3).AddDays(-1);
                                // Moves the quarter forward three months at a time until it
                                // reaches today. Example: BeginMonth 1, SendDay 1 on 10 August
                                // steps Jan–Mar, Apr–Jun, then Jul–Sep.
                                while (endTime < date)
                                {
                                    endTime = endTime.AddMonths(3);
                                    beginTime = beginTime.AddMonths(3);
                                }
                                break;
                        }
                        // Quotas are copied only when today falls inside the computed period.
                        if (beginTime <= date && date <= endTime)
                        {
                            // The quotas come from the user's UserResetDal record; without one,
                            // the row is added with only its Id.
                            var ures = UserResetDal.Instance.Get(userId, db);
                            if (ures != null)
                            {
                                uAmount.PrintBlack = ures.PrintBlack;
                                uAmount.PrintColor = ures.PrintColor;
                                uAmount.CopyBlack = ures.CopyBlack;
                                uAmount.CopyColor = ures.CopyColor;
                                uAmount.ScanCount = ures.ScanCount;
                                // EndTime is set only here, so rows created outside the period or
                                // without a reset record keep the entity's default EndTime.
                                uAmount.EndTime = endTime;//当前周期的结束时间
                            }
                        }
                    }
                }
                // The row is added even when no quota was copied, so later calls see an existing
                // row and skip it.
                db.UserAmount.Add(uAmount);
                result = db.SaveChanges();
                //重置额度后将该用户打印的未审计的任务进行审计
                DocumentDal.Instance.ResetUserAmount(userId, db);
                if (result > 0)
                {
                    RemoveCache(userId);
                }
            }
            return result;
        }

        /// <summary>
        /// 删除用户额度
        /// </summary>
        internal int DeleteUserLimit(GalbeNexContext db)
        {
            // Removes every personal quota row and returns how many were removed, not the
            // SaveChanges result.
            int result = 0;
            var userAmounts = db.UserAmount.ToList();
            //将个人账户额度中还未统计的任务进行统计，解除这个用户之间的引用关系
            DocumentDal.Instance.ResetAccount(db);
            foreach (var uAmount in userAmounts)
            {
                db.UserAmount.Remove(uAmount);
                result = result + 1;
                // Cache entries are dropped as each row is marked, before the single SaveChanges
                // that follows the loop.
                RemoveCache(uAmount.Id);
            }
            db.SaveChanges();
            return result;
        }

    }
}
