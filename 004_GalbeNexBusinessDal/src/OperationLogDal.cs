/*
 * Writes operation log records to the OperationLog table and reads them back through a single
 * shared instance that opens and disposes its own database context in each method. The public Add
 * builds a log model from the admin user's details and the old and new data, then passes it to the
 * model-based Add. That Add inserts the row and copies the generated Id and time back to the
 * model. GetPageList filters, counts, orders and pages log rows without their data payloads, which
 * GetOldData and GetNewData fetch one record at a time by Id.
 */
using System;
using System.Data.Entity;
using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    public class OperationLogDal : BaseDal
    {
        /// <summary>
        /// The private constructor stops other code from creating more instances, and this class
        /// declares no other fields, so nothing is kept between calls.
        /// </summary>
        public static readonly OperationLogDal Instance = new OperationLogDal();

        private OperationLogDal()
        {
        }

        /// <summary>
        /// 添加
        /// </summary>
        public int Add(OperationLogDalModel dalModel)
        {
            int result = 0;
            // CreateTime is taken from the local clock here, so any value in the caller's model is
            // ignored.
            var entity = new OperationLog()
            {
                Content = dalModel.Content,
                CreateTime = DateTime.Now,
                Department_Id = dalModel.DepartmentId,
                DepartmentName = dalModel.DepartmentName,
                LogType = dalModel.LogType,
                Role_Id = dalModel.RoleId,
                NewData = dalModel.NewData,
                UserAccount = dalModel.UserAccount,
                OldData = dalModel.OldData,
                RoleName = dalModel.RoleName,
                User_Id = dalModel.UserId,
                UserName = dalModel.UserName
            };

            using (GalbeNexContext dbContext = CreateDbContext())
            {
                dbContext.OperationLog.Add(entity);
                result = dbContext.SaveChanges();
                // After SaveChanges the entity holds its database-generated Id, and copying it and
                // the creation time back lets the caller see the stored record.
                dalModel.Id = entity.Id;
                dalModel.CreateTime = entity.CreateTime;
            }

            return result;
        }

        /// <summary>
        /// 获取操作日志分页数据
        /// </summary>
        public PageDataDalModel<OperationLogDalModel> GetPageList(OperationLogPageParamDalModel paramModel)
        {
            var pageData = new PageDataDalModel<OperationLogDalModel>();
            pageData.PageIndex = paramModel.PageIndex;
            pageData.PageSize = paramModel.PageSize;

            using (GalbeNexContext dbContext = CreateDbContext())
            {
                // Old and new data are left out of this projection to keep list pages small;
                // GetOldData and GetNewData read them for one record.
                var sqlData = dbContext.OperationLog
                    .Select(q => new OperationLogDalModel()
                    {
                        Id = q.Id,
                        UserId = q.User_Id,
                        UserAccount = q.UserAccount,
                        UserName = q.UserName,
                        RoleId = q.Role_Id,
                        RoleName = q.RoleName,
                        DepartmentId = q.Department_Id,
                        DepartmentName = q.DepartmentName,
                        LogType = q.LogType,
                        Content = q.Content,
                        CreateTime = q.CreateTime
                    });

                // A log type of 0 is treated the same as no filter.
                if (paramModel.LogType.HasValue && paramModel.LogType.Value != 0)
                {
                    sqlData = sqlData.Where(q => q.LogType == paramModel.LogType.Value);
                }
                if (!string.IsNullOrEmpty(paramModel.Username))
                {
                    // This is a substring match on the user's display name, not on the account.
                    sqlData = sqlData.Where(q => q.UserName.Contains(paramModel.Username));
                }
                // Both date bounds are inclusive, and each can be given on its own.
                if (paramModel.startCreateTime.HasValue)
                {
                    sqlData = sqlData.Where(q => q.CreateTime >= paramModel.startCreateTime.Value);
                }
                if (paramModel.endCreateTime.HasValue)
                {
                    sqlData = sqlData.Where(q => q.CreateTime <= paramModel.endCreateTime.Value);
                }

                // The count is taken before paging, so it is the total of all filtered rows, which
                // the caller needs to work out the page count.
                pageData.TotalCount = sqlData.Count();

                switch (paramModel.OrderBy)
                {
                    case "UserAccount":
                        sqlData = paramModel.IsDesc ? sqlData.OrderByDescending(q => q.UserAccount) : sqlData.OrderBy(q => q.UserAccount);
                        break;
                    case "UserName":
                        sqlData = paramModel.IsDesc ? sqlData.OrderByDescending(q => q.UserName) : sqlData.OrderBy(q => q.UserName);
                        break;
                    case "RoleName":
                        sqlData = paramModel.IsDesc ? sqlData.OrderByDescending(q => q.RoleName) : sqlData.OrderBy(q => q.RoleName);
                        break;
                    case "DepartmentName":
                        sqlData = paramModel.IsDesc ? sqlData.OrderByDescending(q => q.DepartmentName) : sqlData.OrderBy(q => q.DepartmentName);
                        break;
                    // Any other OrderBy value, including null, sorts newest first and ignores
                    // IsDesc.
                    default:
                        sqlData = sqlData.OrderByDescending(q => q.CreateTime);
                        break;
                }

                // Page numbers start at 1, and an index of 1 or less returns the first page. For
                // example, PageIndex 3 with PageSize 20 skips 40 rows and returns rows 41 to 60.
                if (pageData.PageIndex > 1)
                {
                    sqlData = sqlData.Skip((paramModel.PageIndex - 1) * paramModel.PageSize);
                }
                sqlData = sqlData.Take(paramModel.PageSize);

                pageData.Data = sqlData.ToList();

                // This replacement runs in memory after the rows are loaded, and only for MySQL.
                if (dbContext.DatabaseType == Business.Enums.DatabaseType.MySql)
                {
                    pageData.Data.ForEach(item =>
                    {
                        if (item.DepartmentName == null)
                            item.DepartmentName = "";
                    });
                }
            }

            return pageData;
        }

        public string GetOldData(int id)
        {
            string oldData = null;
            using (GalbeNexContext dbContext = CreateDbContext())
            {
                // The result is null both when no log has this Id and when the stored value is
                // null.
                oldData = dbContext.OperationLog
                    .Where(q => q.Id == id)
                    .Select(q => q.OldData)
                    .FirstOrDefault();
            }
            return oldData;
        }

        public string GetNewData(int id)
        {
            string newData = null;
            using (GalbeNexContext dbContext = CreateDbContext())
            {
                newData = dbContext.OperationLog
                    .Where(q => q.Id == id)
                    .Select(q => q.NewData)
                    .FirstOrDefault();
            }
            return newData;
        }

        #region 公共方法

        /// <summary>
        /// 添加操作日志
        /// </summary>
        public void Add(Business.Enums.OperationLogType logType, String content, Object oldData, Object newData)
        {
            try
            {
                // NotLogger means no record is wanted, so no user is looked up and nothing is
                // written.
                if (logType == Business.Enums.OperationLogType.NotLogger)
                {
                    return;
                }
                // The logged user is always the one found by the account "admin", whoever triggers
                // the operation.
                int userId = UserDal.Instance.GetId("admin");
                UserDalModel user = UserDal.Instance.Get(userId);
                // String data is stored as given. Other values, null included, go through
                // JsonUtils.Serialize, and a null result from it is stored as an empty string.
                OperationLogDalModel entity = new OperationLogDalModel()
                {
                    UserId = user.Id,
                    UserAccount = user.Account,
                    UserName = user.Name,
                    RoleId = user.RoleId,
                    RoleName = "",
                    DepartmentId = user.DepartmentId,
                    DepartmentName = user.DepartmentName == null ? String.Empty : user.DepartmentName,
                    LogType = logType.GetValue(),
                    Content = content,
                    NewData = newData == null || newData.GetType() != typeof(String) ? (CSR.Common.JsonUtils.Serialize(newData) ?? String.Empty) : newData.ToString(),
                    OldData = oldData == null || oldData.GetType() != typeof(String) ? (CSR.Common.JsonUtils.Serialize(oldData) ?? String.Empty) : oldData.ToString()
                };
                // A result of 0 or less means no row was written. This is only written to the
                // debug log, and the caller gets no signal.
                if (OperationLogDal.Instance.Add(entity) <= 0)
                {
                    CSR.Logs.LogUtils.Debug(String.Format("【{0}.Add】【" + logType.GetText("zh") + "】操作日志添加失败", this.GetType().Name), true);
                }
            }
            catch (Exception ex)
            {
                // Every exception, including one from the user lookups, is logged and swallowed,
                // so writing a log never throws to the calling operation.
                CSR.Logs.LogUtils.Error(String.Format("【{0}.Add】异常信息：", this.GetType().Name), ex, true);
            }
        }
        #endregion
    }
}
