/*
 * Lists department quota reset data from DepartmentResetDal. It also applies one set of print,
 * copy and scan counts with an end time to a list of departments in one DAL call. On success it
 * builds a log detail from department names fetched through DepartmentBll and writes a
 * DepartmentResetting operation log entry. All access goes through the static Instance.
 */
using System.Text;
using GalbeNex.Business.Common;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Bll
{
    public class DepartmentResetBll : BaseBll
    {
        public static readonly DepartmentResetBll Instance = new DepartmentResetBll();

        private DepartmentResetBll()
        {

        }

        #region 获取

        public PageDataModel<DepartLimitsModel> GetPageList(DepartmentAmountPageParamModel para)
        {
            // Only id, name, paging and ordering are forwarded; no department id list is set on
            // the DAL parameter here.
            var param = new DepartmentAmountPageParamDalModel
            {
                ID = para.Id,
                DepartmentName = para.DepartmentName,
                PageIndex = para.PageIndex,
                PageSize = para.PageSize,
                OrderBy = para.OrderBy,
                IsDesc = para.IsDesc

            };
            var pageData = DepartmentResetDal.Instance.GetPageList(param);

            return new PageDataModel<DepartLimitsModel>
            {
                PageIndex = pageData.PageIndex,
                PageSize = pageData.PageSize,
                TotalCount = pageData.TotalCount,
                Data = pageData.Data.Select(q => new DepartLimitsModel()
                {
                    Id = q.Id,
                    DepartmentName = q.DepartmentName,
                    PrintBlack = q.PrintBlack,
                    PrintColor = q.PrintColor,
                    CopyBlack = q.CopyBlack,
                    CopyColor = q.CopyColor,
                    Scan = q.Scan,
                    EndDate = q.EndDate



                }).ToList()
            };
        }

        #endregion

        #region 批量重置

        public bool BatchAddOrUpdate(BatchDepartmentAmountUpdateModel vm)
        {
            var result = true;

            var model = new BatchDepartmentAmountDalModel
            {
                PrintBlack = vm.PrintBlack,
                PrintColor = vm.PrintColor,
                CopyBlack = vm.CopyBlack,
                CopyColor = vm.CopyColor,
                ScanCount = vm.ScanCount,
                EndTime = vm.EndTime
            };
            // Null department ids become an empty list, so the name loop below does not fail.
            if (vm.DepartmentId != null)
            {
                model.DepartmentId = vm.DepartmentId;
            }
            else
            {
                model.DepartmentId = new List<int>();
            }

            // The DAL's boolean becomes the return value; the initial true never survives.
            result = DepartmentResetDal.Instance.AddOrUpdate(model);
            if (result)
            {
                StringBuilder strUserName = new StringBuilder();

                // Each id is a separate DepartmentBll.Get call, and unknown ids are skipped.
                foreach (var id in model.DepartmentId)
                {
                    var modelDepartTment = DepartmentBll.Instance.Get(id);
                    if (modelDepartTment != null)
                    {
                        // Example: ids for "Sales" and "HR" produce "Sales | HR | ".
                        strUserName.Append(modelDepartTment.Name + " | ");
                    }
                }

                string detail = $"{strUserName}";
                // The log has no before-state and uses the batch model as after-state.
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.DepartmentResetting, detail, null, model);
            }


            return result;
        }
        #endregion

    }
}
