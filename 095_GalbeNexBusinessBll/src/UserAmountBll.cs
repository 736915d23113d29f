/*
 * Handles per-user print, copy and scan quotas in the business layer, passing every read and write
 * through the UserAmountDal singleton. Paging parameters are copied into a data-layer model and
 * the returned rows are mapped back. Batch writes save one set of quota values for a list of users
 * and, only when the save succeeds, write an operation log naming those users. A single user's
 * quota is read and mapped on request.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Dal;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.Bll
{
	public class UserAmountBll : BaseBll
    {
        /// <summary>
        /// The one shared instance; the private constructor below keeps other code from creating
        /// more.
        /// </summary>
        public readonly static UserAmountBll Instance = new UserAmountBll();

        private UserAmountBll()
        {
        }

        /// <summary>
        /// 获取分页列表
        /// </summary>
        /// <param name="x_Param"></param>
        /// <returns></returns>
        public PageDataModel<UserAmountModel> GetPageList(UserAmountPageDataParamModel x_Param)
        {
            // Filters, paging and sorting pass to the data layer unchanged, so any validation of
            // PageIndex, PageSize or OrderBy happens there.
            UserAmountPageParamDalModel x_Param_dalmodel = new UserAmountPageParamDalModel
            {
                Account = x_Param.Account,
                DepartmentName = x_Param.DepartmentName,
                Name = x_Param.Name,
                DepartmentId = x_Param.DepartmentId,
                PageIndex = x_Param.PageIndex,
                PageSize = x_Param.PageSize,
                OrderBy = x_Param.OrderBy,
                IsDesc = x_Param.IsDesc
            };

            PageDataDalModel<UserAmountInfoDalModel> results = UserAmountDal.Instance.GetPageList(x_Param_dalmodel);

            // Page metadata is copied as returned and each row is mapped field by field; ToList
            // materializes the rows before returning.
            return new PageDataModel<UserAmountModel>
            {
                PageIndex = results.PageIndex,
                PageSize = results.PageSize,
                TotalCount = results.TotalCount,
                Data = results.Data.Select(q => new UserAmountModel
                {
                    Id = q.Id,
                    Account = q.Account,
                    Name = q.Name,
                    DepartmentId = q.DepartmentId,
                    DepartmentName = q.DepartmentName,
                    PrintBlack = q.PrintBlack,
                    PrintColor = q.PrintColor,
                    CopyBlack = q.CopyBlack,
                    CopyColor = q.CopyColor,
                    EndDate = q.EndDate,
                    Scan = q.Scan,
                }).ToList()
            };
        }


        /// <summary>
        /// Returns the data layer's result unchanged, and writes the log only when that result is
        /// true.
        /// </summary>
        public bool BatchAddOrUpdate(BatchUserAmountUpdateModel vm)
        {
            bool result = true;
            BatchUserAmountDalModel dalModel = new BatchUserAmountDalModel();
            // A null user list becomes an empty list so the loop below cannot fail on null, and
            // the empty list still goes to AddOrUpdate.
            if(vm.UserId!=null)
            {
                dalModel.UserId = vm.UserId;
            }
            else
            {
                dalModel.UserId = new System.Collections.Generic.List<int>();
            }
            dalModel.PrintBlack = vm.PrintBlack;
            dalModel.PrintColor = vm.PrintColor;
            dalModel.CopyBlack = vm.CopyBlack;
            dalModel.CopyColor = vm.CopyColor;
            dalModel.ScanCount = vm.ScanCount;
            dalModel.EndTime = vm.EndTime;

            result = UserAmountDal.Instance.AddOrUpdate(dalModel);
            if (result)
            {
                StringBuilder sb = new StringBuilder();
                // Runs one UserBll lookup per id and skips ids with no user, so for two found
                // users the text reads "NameA(acc1);NameB(acc2);".
                foreach (int userId in dalModel.UserId)
                {
                    GalbeNex.Business.DTO.UserInfoModel userInfo = UserBll.Instance.Get(userId);
                    if (userInfo != null)
                    {
                        sb.Append(userInfo.Name);
                        sb.Append("(");
                        sb.Append(userInfo.Account);
                        sb.Append(");");
                    }
                }
                // Formatting with "{0}" leaves the string unchanged; the log entry gets this text
                // plus the whole data-layer model.
                string name = string.Format("{0}",  sb.ToString());
                //记录操作日志
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.AddOrUpdateUserAmount, name, null, dalModel);
            }
            return result;
        }

        /// <summary>
        /// 查看配额详情
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public UserAmountModel Get(int userId)
        {
            UserAmountModel result = null;
            // Returns null when no quota record exists; otherwise Id comes from UserId, ScanCount
            // becomes Scan and EndTime becomes EndDate, with account and department fields left
            // unset.
            UserAmountDalModel organizeUser = UserAmountDal.Instance.Get(userId);
            if (organizeUser != null)
            {
                result = new UserAmountModel
                {
                    Id = organizeUser.UserId,
                    PrintBlack = organizeUser.PrintBlack,
                    PrintColor = organizeUser.PrintColor,
                    CopyBlack = organizeUser.CopyBlack,
                    CopyColor = organizeUser.CopyColor,
                    Scan = organizeUser.ScanCount,
                    EndDate = organizeUser.EndTime,
                };
            }
            return result;
        }    
	}
}
