/*
 * Handles approval features against the business server: approving or rejecting documents, paging
 * and maintaining a user's approval delegate, and reading or saving the approval configuration.
 * Every request goes through BaseBll.Get. ConvertHelper converts the delegate data, while
 * AutoMapperMapper maps the configuration using a map that the constructor registers. When its
 * call fails, GetDelegateLogPageList returns null instead of an empty page.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Web.Bll
{
    public class ApprovalDocListBll : BaseBll
    {
        /// <summary>
        /// Shared instance; creating it runs the constructor's mapper registration.
        /// </summary>
        public static readonly ApprovalDocListBll Instance = new ApprovalDocListBll();
        /// <summary>
        /// 构造函数
        /// </summary>
        public ApprovalDocListBll()
        {
            // Registers the ApprovalConfigInfo to ApprovalConfigModel map that SetApprovalConfig
            // relies on; each new instance registers it again.
            AutoMapperMapper.CreateMapper<ApprovalConfigInfo, ApprovalConfigModel>();
        }


        /// <summary>
        /// 通过/拒绝审批文件
        /// </summary>
        /// <param name="type">审批状态</param>
        /// <param name="ids">文档ID</param>
        /// <returns></returns>
        public bool ApprovesOrRejects(List<int> ids, int type)
        {
          // Sends all ids with one status value, so the whole batch gets the same decision.
          // Returns false when the call fails.
          var appModel = new ApprovalDocument()
          {
                DocIdList = ids,
                Status = type
          };
          return Get<bool>(ConfigUtils.GetBusinessUrl("ApprovesOrRejects"), appModel);
        }

        /// <summary>
        /// 查看审批人代理日志
        /// </summary>
        /// <param name="pg">分页数据</param>
        /// <param name="uID">用户ID</param>
        /// <returns></returns>
        public PageData<ApprovalDelegateLogInfo> GetDelegateLogPageList(PageParameter pg, int uID)
        {
            // Sorting is descending only when order is "desc" in any letter case; for example
            // "DESC" gives IsDesc true, and a null or any other order sorts ascending. The page
            // and rows values pass straight into PageIndex and PageSize.
            var m = new ApprovalDelegateLogPageParamModel
            {
                UserId = uID,
                PageIndex = pg.page,
                PageSize = pg.rows,
                IsDesc = pg.order != null && pg.order.ToLower() == "desc",
                OrderBy = pg.sort
            };
            var dataModel = Get<PageDataModel<ApprovalDelegateLogModel>>(ConfigUtils.GetBusinessUrl("GetDelegateLogPageList"), m);
            // A failed call returns null here rather than an empty page.
            if (dataModel == null) return null;
            var convData = new PageData<ApprovalDelegateLogInfo>();
            List<ApprovalDelegateLogInfo> rows = new List<ApprovalDelegateLogInfo>();
            convData.total = dataModel.TotalCount;
            if (dataModel.Data.Count > 0)
            {
                rows.AddRange(dataModel.Data.Select(ConvertHelper.ConvertToApprovalDelegateLogInfo));
            }
            convData.rows = rows;
            return convData;
        }

        /// <summary>
        /// 查看审批人代理人
        /// </summary>
        /// <param name="uID">用户id</param>
        /// <returns></returns>
        public ApprovalDelegateInfo GetDelegateUser(int uID)
        {
            // Sends the bare user id as the payload, and returns null when the server gives back
            // no delegate.
            var data = Get<ApprovalDelegateModel>(ConfigUtils.GetBusinessUrl("GetDelegateUser"), uID);
            if (data == null) return null;
            return ConvertHelper.ConvertToApprovalDelegateInfo(data);
        }

        /// <summary>
        /// 添加审批人代理人
        /// </summary>
        /// <param name="app">审批代理人数据</param>
        /// <returns></returns>
        public bool AddDelegateUser(ApprovalDelegateInfo app)
        {
            // Returns false when the call fails.
            return Get<bool>(ConfigUtils.GetBusinessUrl("AddDelegateUser"),
                            ConvertHelper.ConvertToApprovalDelegateModel(app)
                            );
        }

        /// <summary>
        /// 删除审批人代理人
        /// </summary>
        /// <param name="autID">审批人代理人配置ID</param>
        /// <returns></returns>
        public bool DeleteDelegateUser(int autID)
        {
            // Sends the bare configuration id and returns false when the call fails.
            return Get<bool>(ConfigUtils.GetBusinessUrl("DeleteDelegateUser"),autID);
        }



        /// <summary>
        /// 审批配置展示
        /// </summary>
        /// <returns></returns>
        public ApprovalConfigInfo GetApprovalConfig()
        {
            // Passes null as the payload because no parameters are needed; a missing result
            // returns null before any mapping takes place.
            var correction = Get<ApprovalConfigModel>(ConfigUtils.GetBusinessUrl("GetApprovalConfig"), null);
            if (correction == null) return null;
            return AutoMapperMapper.MapTo<ApprovalConfigInfo>(correction);
        }

        /// <summary>
        /// 审批配置保存
        /// </summary>
        /// <returns></returns>
        public bool SetApprovalConfig(ApprovalConfigInfo conf)
        {
            // Maps with the direction that the constructor registered before sending, and returns
            // false on failure.
            return Get<bool>(ConfigUtils.GetBusinessUrl("SetApprovalConfig"), AutoMapperMapper.MapTo<ApprovalConfigModel>(conf));
        }

    }
}
