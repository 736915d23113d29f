/*
 * Pages personal quota reset data from UserResetDal into UserResetModel. It also applies one set
 * of print, copy and scan counts with an end time to a list of users in a single DAL call. After a
 * successful batch, it looks up each user through UserBll to build a log detail of account and
 * name pairs. All access goes through the static Instance.
 */
using System.Text;
using GalbeNex.Business.Common;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System.Collections.Generic;
using System.Linq;

//个人Bll
namespace GalbeNex.Business.Bll
{
    public class UserResetBll : BaseBll
    {
        public static readonly UserResetBll Instance = new UserResetBll();

        private UserResetBll()
        {

        }

        #region 获取

        /// <summary>
        /// 从设备上获取分页列表数据(个人配额重置模块BLL)
        /// </summary>
        /// <param name="x_Param"></param>
        /// <returns>个人配额重置分页数据</returns>
        public PageDataModel<UserResetModel> GetPageList(UserResetPageParamModel x_Param)
        {
            UserResetPageParamDalModel param = new UserResetPageParamDalModel
            {
                UserAccount = x_Param.UserAccount,
                UserName = x_Param.UserName,
                PageSize = x_Param.PageSize,
                PageIndex = x_Param.PageIndex,
                OrderBy = x_Param.OrderBy,
                IsDesc = x_Param.IsDesc
            };
            var pageData = UserResetDal.Instance.GetPageList(param);

            // UserId in each row comes from the record's Id, and a null EndTime becomes the
            // default value of its type rather than staying empty.
            return new PageDataModel<UserResetModel>
            {
                PageIndex = pageData.PageIndex,
                PageSize = pageData.PageSize,
                TotalCount = pageData.TotalCount,
                Data = pageData.Data.Select(q => new UserResetModel()
                {
                    UserId = q.Id,
                    UserAccount = q.UserAccount,
                    UserName = q.UserName,
                    PrintBlack = q.PrintBlack,
                    PrintColor = q.PrintColor,
                    CopyBlack = q.CopyBlack,
                    CopyColor = q.CopyColor,
                    Scan = q.Scan,
                    EndDate = q.EndTime.GetValueOrDefault(),

                }).ToList()
            };
        }

        #endregion

        #region 批量重置
        /// <summary>
        /// 批量重置
        /// </summary>
        /// <param name="vm">批量重置信息实体模型</param>
        /// <returns></returns>
        public bool BatchAddOrUpdate(BatchUserResetUpdateModel vm)
        {
            var result = true;

            var model = new BatchUserResetDalModel();
            // A null user id list becomes an empty one, so the log loop below can enumerate it.
            if (vm.UserId != null)
            {
                model.UserId = vm.UserId;
            }
            else
            {
                model.UserId = new List<int>();
            }


            model.PrintBlack = vm.PrintBlack;
            model.PrintColor = vm.PrintColor;
            model.CopyBlack = vm.CopyBlack;
            model.CopyColor = vm.CopyColor;
            model.ScanCount = vm.ScanCount;
            model.EndTime = vm.EndTime;

            // The DAL call alone decides the return value; on false, no log entry is written.
            if (UserResetDal.Instance.AddOrUpdate(model))
            {
                StringBuilder strUserName = new StringBuilder();

                foreach (var id in model.UserId)
                {
                    var userModel = UserBll.Instance.Get(id);
                    if (userModel != null)
                    {
                        // Example: accounts "a1" and "a2" named "N1" and "N2" give "a1_N1、a2_N2、",
                        // with a separator after each entry; ids with no stored user are skipped.
                        strUserName.Append(userModel.Account + "_" + userModel.Name);
                        strUserName.Append("、");
                    }
                }

                string detail = $"{strUserName}";
                // The log has no before-state and uses the batch model, with all user ids and
                // counts, as after-state.
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.UserResettingUpdate, detail, null, model);
            }
            else
            {
                result = false;
            }

            return result;
        }
        #endregion
    }
}
