/*
 * Pages department quota settings from DepartmentLimitsDal into DepartLimitsModel. It also applies
 * one set of print, copy and scan quotas with an end time to many departments in a single DAL
 * call. After a successful batch write, it looks up each department through DepartmentBll to build
 * the log detail. All access goes through the static Instance.
 */
using System.Text;
using GalbeNex.Business.Common;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System.Collections.Generic;
using System.Linq;

//部门配额设置Bll
namespace GalbeNex.Business.Bll
{
    public class DepartmentLimitsBll : BaseBll
    {
        public static readonly DepartmentLimitsBll Instance = new DepartmentLimitsBll();

        private DepartmentLimitsBll()
        {

        }

        #region 获取

        /// <summary>
        /// 获取分页列表数据(部门配额设置模块BLL)
        /// </summary>
        /// <param name="para"></param>
        /// <returns>部门配额分页数据</returns>
        public PageDataModel<DepartLimitsModel> GetPageList(DepartmentAmountPageParamModel para)
        {
            // DepartmentIds carries an id list straight into the DAL filter, alongside the name
            // filter, paging and ordering.
            var param = new DepartmentAmountPageParamDalModel
            {
                ID = para.Id,
                DepartmentName = para.DepartmentName,
                PageIndex = para.PageIndex,
                PageSize = para.PageSize,
                OrderBy = para.OrderBy,
                IsDesc = para.IsDesc,
                DepartmentIds = para.DepartmentIds

            };
            var pageData = DepartmentLimitsDal.Instance.GetPageList(param);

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
                    EndDate = q.EndDate,
                    Scan = q.Scan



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
        public bool BatchAddOrUpdate(BatchDepartmentAmountUpdateModel vm)
        {
            // The initial true is always overwritten by the DAL result below.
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
            // A null id list becomes an empty one, so the log loop below can enumerate it.
            if (vm.DepartmentId != null)
            {
                model.DepartmentId = vm.DepartmentId;
            }
            else
            {
                model.DepartmentId = new List<int>();
            }
            // The whole batch is one DAL call, and its boolean is returned as is.
            result = DepartmentLimitsDal.Instance.AddOrUpdateDepartLimits(model);
            if (result)
            {
                StringBuilder strUserName = new StringBuilder();

                // Each id costs one DepartmentBll.Get call; ids with no stored department are left
                // out of the detail.
                foreach (var id in model.DepartmentId)
                {
                    var modelDepartTment = DepartmentBll.Instance.Get(id);
                    if (modelDepartTment != null)
                    {
                        // Example: departments "Sales" and "HR" give the detail "Sales | HR | ",
                        // with the separator also after the last name.
                        strUserName.Append(modelDepartTment.Name + " | ");
                    }
                }

                string detail = $"{strUserName}";
                // The log's after-state is the batch model itself, holding all ids and quota
                // values.
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.AddOrUpdateDepartLimits, detail, null, model);
            }

            return result;
        }
        #endregion

    }
}
