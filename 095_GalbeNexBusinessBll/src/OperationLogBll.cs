/*
 * Writes audit entries for operations done by users, and pages through stored entries. Both Add
 * overloads look up the acting user through UserBll and copy the user's account, role and
 * department into the row. They skip unknown users and catch and log any exception, so a caller
 * never fails because of logging. GetPageList turns query parameters into a data-layer query and
 * maps the rows back.
 */
using System;
using System.Linq;
using CSR.Logs;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Bll
{
    public class OperationLogBll : BaseBll
    {
        public static readonly OperationLogBll Instance = new OperationLogBll();
        private OperationLogBll() { }

        /// <summary>
        /// Returns the data layer's Add result. It returns 0 when the log type is None or
        /// undefined, when the user is not found, or when an exception is caught.
        /// </summary>
        public int Add(OperationLogModel vm)
        {
            int result = 0;
            try
            {
                if (vm.LogType == OperationLogType.None.GetValue() || !Enum.IsDefined(typeof(OperationLogType), vm.LogType))
                {
                    return result;
                }

                // Fields are copied from the current user record, so the entry keeps the user's
                // name, role and department as they were at logging time.
                var dbUser = UserBll.Instance.Get(vm.UserId);
                if (dbUser != null)
                {
                    OperationLogDalModel dalModel = new OperationLogDalModel()
                    {
                        UserId = dbUser.Id,
                        UserAccount = dbUser.Account,
                        UserName = dbUser.Name,
                        RoleId = dbUser.RoleId,
                        RoleName = dbUser.RoleName,
                        DepartmentId = dbUser.DepartmentId,
                        DepartmentName = dbUser.DepartmentName ?? string.Empty,
                        LogType = vm.LogType,
                        Content = vm.Content,
                        NewData = vm.NewData ?? string.Empty,
                        OldData = vm.OldData ?? string.Empty
                    };

                    result = OperationLogDal.Instance.Add(dalModel);
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【OperationLogBll.Add】", ex, true);
            }

            return result;
        }

        /// <summary>
        /// Other Bll classes call this overload to log their changes. A string argument is stored
        /// unchanged, and any other object is stored as its JSON form.
        /// </summary>
        public int Add(int opUserId, OperationLogType logType, string content, object oldData = null, object newData = null)
        {
            int result = 0;
            try
            {
                // Unlike the model overload, this one checks only for None and does not run
                // Enum.IsDefined on logType.
                if (logType == OperationLogType.None)
                {
                    return result;
                }

                var dbUser = UserBll.Instance.Get(opUserId);
                if (dbUser != null)
                {
                    OperationLogDalModel dalModel = new OperationLogDalModel()
                    {
                        UserId = dbUser.Id,
                        UserAccount = dbUser.Account,
                        UserName = dbUser.Name,
                        RoleId = dbUser.RoleId,
                        RoleName = dbUser.RoleName,
                        DepartmentId = dbUser.DepartmentId,
                        DepartmentName = dbUser.DepartmentName ?? string.Empty,
                        LogType = logType.GetValue(),
                        Content = content,
                        NewData = newData?.GetType() == typeof(string) ? newData.ToString() : (CSR.Common.JsonUtils.Serialize(newData) ?? string.Empty),
                        OldData = oldData?.GetType() == typeof(string) ? oldData.ToString() : (CSR.Common.JsonUtils.Serialize(oldData) ?? string.Empty),
                    };

                    result = OperationLogDal.Instance.Add(dalModel);
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【OperationLogBll.Add】", ex, true);
            }

            return result;
        }

        public PageDataModel<OperationLogModel> GetPageList(OperationLogPageDataParamModel vm)
        {
            // A None filter is treated as no log-type filter at all.
            if (vm.LogType != null && vm.LogType == (int)OperationLogType.None)
            {
                vm.LogType = null;
            }
            // Any other value that is not a defined OperationLogType makes the method return null
            // instead of a page, so callers must handle null.
            if (vm.LogType != null && !Enum.IsDefined(typeof(OperationLogType), vm.LogType.Value))
            {
                return null;
            }

            OperationLogPageParamDalModel pdpm = new OperationLogPageParamDalModel()
            {
                PageIndex = vm.PageIndex,
                PageSize = vm.PageSize,
                OrderBy = vm.OrderBy,
                IsDesc = vm.IsDesc,
                LogType = vm.LogType,
                startCreateTime = vm.startCreateTime,
                endCreateTime = vm.endCreateTime,
                Username = vm.Username
            };
            var logList = OperationLogDal.Instance.GetPageList(pdpm);
            // Paging values come from the data layer's result, not from the request. NewData and
            // OldData are not copied into the listed models.
            var result = new PageDataModel<OperationLogModel>()
            {
                PageIndex = logList.PageIndex,
                PageSize = logList.PageSize,
                TotalCount = logList.TotalCount,
                Data = logList.Data.Select(q =>
                    {
                        return new OperationLogModel()
                        {
                            Id=q.Id,
                            UserId=q.UserId,
                            UserAccount=q.UserAccount,
                            UserName=q.UserName,
                            RoleId=q.RoleId,
                            RoleName=q.RoleName,
                            DepartmentId=q.DepartmentId,
                            DepartmentName=q.DepartmentName,
                            LogType=q.LogType,
                            Content=q.Content,
                            CreateTime=q.CreateTime
                        };
                    }).ToList()
            };
            return result;
        }
    }
}
