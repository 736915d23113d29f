/*
 * Provides one shared instance that normalizes the filters for a paged query of prepaid-money log
 * records, passes them to the data layer, and maps each returned row field by field into a
 * UserMoneyLogModel. Sentinel values from the caller are converted to null before the query is
 * built.
 */
using GalbeNex.Business.DalModels;
using CSR.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Dal;
using System.Linq;
using HC = CSR.HttpClient;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// 用户预付款日志 业务逻辑类
    /// </summary>
    public class UserMoneyLogBll : BaseBll
    {
        public static readonly UserMoneyLogBll Instance = new UserMoneyLogBll();

        #region Constructor
        /// <summary>
        /// 构造方法
        /// </summary>
        UserMoneyLogBll()
        {
        }
        #endregion

        #region 预付款日志列表

        /// <summary>
        /// Rewrites several fields on the caller's paramModel in place before copying them into the
        /// data-layer parameters. The caller sees the changed values afterwards.
        /// </summary>
        public PageDataModel<UserMoneyLogModel> GetPageList(UserMoneyLogPageParamModel paramModel)
        {
            if (paramModel.EndDate != null)
            {
                // Drops the time of day and moves forward one day. An end date with any time
                // becomes midnight at the start of the next day.
                paramModel.EndDate = paramModel.EndDate.Value.Date.AddDays(1);
            }
            // A UserId of 0 is turned into null, so the user filter is passed as absent rather
            // than as id 0.
            if (paramModel.UserId == 0)
            {
                paramModel.UserId = null;
            }
            // The NoSelect value is turned into null, so no add or reduce type filter is passed
            // on.
            if (paramModel.AddMoneyType == AddMoneyType.NoSelect.GetValue())
            {
                paramModel.AddMoneyType = null;
            }


            UserMoneyLogPageParamDalModel param = new UserMoneyLogPageParamDalModel
            {
                PageIndex = paramModel.PageIndex,
                PageSize = paramModel.PageSize,
                OrderBy = paramModel.OrderBy,
                IsDesc = paramModel.IsDesc,

                UserId = paramModel.UserId,
                AddMoneyType = paramModel.AddMoneyType,
                BeginDate = paramModel.BeginDate,
                EndDate = paramModel.EndDate,
                DepartmentId = paramModel.DepartmentId,
                CreateUserName = paramModel.CreateUserName,
                DepartmentName = paramModel.DepartmentName,
                UserAccount = paramModel.UserAccount,
                UserName = paramModel.UserName
            };

            PageDataDalModel<UserMoneyLogDalModel> queryResult = UserMoneyLogDal.Instance.GetPageList(param);
            PageDataModel<UserMoneyLogModel> result = new PageDataModel<UserMoneyLogModel>
            {
                PageIndex = queryResult.PageIndex,
                PageSize = queryResult.PageSize,
                TotalCount = queryResult.TotalCount,
                Data = queryResult.Data.Select(q => new UserMoneyLogModel
                {
                    Id = q.Id,
                    User_Id = q.User_Id,
                    UserAccount = q.UserAccount,
                    UserName = q.UserName,
                    DepartmentId = q.DepartmentId,
                    DepartmentName = q.DepartmentName,
                    RechargeMoney = q.RechargeMoney,
                    Money = q.Money,
                    AddMoneyType = q.AddMoneyType,
                    CreateUserId = q.CreateUserId,
                    CreateUserAccount = q.CreateUserAccount,
                    CreateUserName = q.CreateUserName,
                    CreateTime = q.CreateTime,
                }).ToList()

            };

            return result;
        }
        #endregion
    }
}
