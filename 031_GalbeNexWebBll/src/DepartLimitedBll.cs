/*
 * Handles department quota and balance paging, and their batch updates, against business service
 * endpoints through the inherited Get, with URLs resolved by key. The class is reached through one
 * static Instance, whose constructor registers AutoMapper mappings once before any instance method
 * can run. The two paging methods build nearly the same query model and map reply rows with
 * AutoMapperMapper.MapTo. The two update methods parse optional text fields into a batch model and
 * stamp the current session user. They differ only in the endpoint they call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSR.HttpClient;
using GalbeNex.Business.DTO;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using AutoMapperMapper = GalbeNex.Web.Common.AutoMapperMapper;

namespace GalbeNex.Web.Bll
{
    /// <summary>
    /// 部门限额业务处理类
    /// </summary>
    public class DepartLimitedBll : BaseBll
    {
        /// <summary>
        /// 无参构造函数
        /// </summary>
        private DepartLimitedBll()
        {
            // The constructor is private, so these registrations run only when the static Instance
            // field is initialized. They therefore happen once, before any instance method can be
            // called.
            AutoMapperMapper.CreateMapper<DepartLimitsInfo, DepartLimitsModel>();
            AutoMapperMapper.CreateMapperDateTimeToString();
        }

        /// <summary>
        /// 单例模式
        /// </summary>
        public static readonly DepartLimitedBll Instance = new DepartLimitedBll();

        /// <summary>
        /// 获取部门额度分页数据
        /// </summary>
        /// <returns></returns>
        public PageData<DepartLimitsInfo> GetDepartLimitsPageData(VMDepartLimitSearchParam param)
        {
            //数据状态转换
            var queryParam = new DepartmentAmountPageParamModel
            {
                Id = param.DepartmentId,
                DepartmentName = param.DepartmentName,
                DepartmentIds = param.DepartmentIds,
                PageIndex = param.page,
                PageSize = param.rows,
                IsDesc = param.order != null && param.order.ToLower() == "desc",
                OrderBy = param.sort
            };
            // IsDesc is set only when order equals "desc" in any letter case. A null order means
            // ascending. DepartmentIds is sent here but not in GetDepartResetPageData.
            var data = Get<PageDataModel<DepartLimitsModel>>(ConfigUtils.GetBusinessUrl("GetDepartLimitsPageData"), queryParam);
            // Unlike the price pages, a null reply returns null here rather than an empty page, so
            // callers must handle null.
            if (data == null)
            {
                return null;
            }
            var pageData = new PageData<DepartLimitsInfo>();
            var contentList = new List<DepartLimitsInfo>();
            pageData.total = data.TotalCount;
            if (data.Data.Count > 0)
            {
                // Each reply row is mapped to DepartLimitsInfo by AutoMapperMapper.MapTo. For
                // example, with TotalCount 30 and 10 rows on this page, total is 30 and rows holds
                // 10.
                contentList.AddRange(data.Data.Select(AutoMapperMapper.MapTo<DepartLimitsInfo>));
            }
            pageData.rows = contentList;
            return pageData;
        }

        /// <summary>
        /// 获取部门余额分页数据
        /// </summary>
        /// <returns></returns>
        public PageData<DepartLimitsInfo> GetDepartResetPageData(VMDepartLimitSearchParam param)
        {
            //数据状态转换
            var queryParam = new DepartmentAmountPageParamModel
            {
                Id = param.DepartmentId,
                DepartmentName = param.DepartmentName,
                PageIndex = param.page,
                PageSize = param.rows,
                IsDesc = param.order != null && param.order.ToLower() == "desc",
                OrderBy = param.sort
            };
            // The query matches GetDepartLimitsPageData except that DepartmentIds is left out, so
            // only Id and DepartmentName narrow the balance page.
            var data = Get<PageDataModel<DepartLimitsModel>>(ConfigUtils.GetBusinessUrl("GetDepartResetPageData"), queryParam);
            if (data == null)
            {
                return null;
            }
            var pageData = new PageData<DepartLimitsInfo>();
            var contentList = new List<DepartLimitsInfo>();
            pageData.total = data.TotalCount;
            if (data.Data.Count > 0)
            {
                contentList.AddRange(data.Data.Select(AutoMapperMapper.MapTo<DepartLimitsInfo>));
            }
            pageData.rows = contentList;
            return pageData;
        }

        /// <summary>
        /// 批量更新部门额度
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool UpdateDepartLimits(VMLimitAuthUpdateParam param)
        {
            // IdList fills DepartmentId, so one request covers every listed department. A count
            // field that is null or empty stays at the model's default. A filled field must be
            // integer text: "500" sets the count to 500, and text that int.Parse rejects throws
            // before the service is called.
            var updateModel = new BatchDepartmentAmountUpdateModel();
            //批量更新的ID
            updateModel.DepartmentId = param.IdList;
            //是否修改参数
            if (!string.IsNullOrEmpty(param.PrintBlack))
            {
                updateModel.PrintBlack = int.Parse(param.PrintBlack);
            }
            if (!string.IsNullOrEmpty(param.PrintColor))
            {
                updateModel.PrintColor = int.Parse(param.PrintColor);
            }
            if (!string.IsNullOrEmpty(param.CopyBlack))
            {
                updateModel.CopyBlack = int.Parse(param.CopyBlack);
            }
            if (!string.IsNullOrEmpty(param.CopyColor))
            {
                updateModel.CopyColor = int.Parse(param.CopyColor);
            }
            if (!string.IsNullOrEmpty(param.Scan))
            {
                // Scan maps onto ScanCount, the one field whose name differs between the view and
                // the update model.
                updateModel.ScanCount = int.Parse(param.Scan);
            }
            //操作用户
            updateModel.OperationUserId = SessionUtils.UserInfo.Id;
            //到期时间
            if (!string.IsNullOrWhiteSpace(param.EndDate))
            {
                // DateTime.Parse reads EndDate using the current culture. Null, empty or
                // whitespace text leaves EndTime unset.
                updateModel.EndTime = DateTime.Parse(param.EndDate);
            }

            // The operation user is read from SessionUtils.UserInfo rather than from the request
            // parameters. The service's boolean is returned unchanged.
            var result = Get<bool>(ConfigUtils.GetBusinessUrl("AddOrUpdateDepartLimits"), updateModel);
            return result;
        }

        /// <summary>
        /// 批量更新部门余额
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool UpdateDepartReset(VMLimitAuthUpdateParam param)
        {
            // Builds the same batch model as UpdateDepartLimits, field for field, so any change to
            // the parsing must be made in both methods.
            var updateModel = new BatchDepartmentAmountUpdateModel();
            //批量更新的ID
            updateModel.DepartmentId = param.IdList;
            //是否修改参数
            if (!string.IsNullOrEmpty(param.PrintBlack))
            {
                updateModel.PrintBlack = int.Parse(param.PrintBlack);
            }
            if (!string.IsNullOrEmpty(param.PrintColor))
            {
                updateModel.PrintColor = int.Parse(param.PrintColor);
            }
            if (!string.IsNullOrEmpty(param.CopyBlack))
            {
                updateModel.CopyBlack = int.Parse(param.CopyBlack);
            }
            if (!string.IsNullOrEmpty(param.CopyColor))
            {
                updateModel.CopyColor = int.Parse(param.CopyColor);
            }
            if (!string.IsNullOrEmpty(param.Scan))
            {
                updateModel.ScanCount = int.Parse(param.Scan);
            }
            //操作用户
            updateModel.OperationUserId = SessionUtils.UserInfo.Id;
            //到期时间
            if (!String.IsNullOrWhiteSpace(param.EndDate))
            {
                updateModel.EndTime = DateTime.Parse(param.EndDate);
            }

            // Sends the batch to the balance endpoint key instead of the quota one; nothing else
            // differs from UpdateDepartLimits.
            var result = Get<bool>(ConfigUtils.GetBusinessUrl("AddOrUpdateDepartReset"), updateModel);
            return result;
        }
    }
}
