/*
 * Drives document print approval for the logged-in user. It lists documents awaiting that user's
 * decision, approves or rejects one or many, manages delegation of approval rights, and reads or
 * saves the approval settings. The single and batch approve/reject actions all funnel into
 * ApprovesOrRejects, passing 2 to approve and 3 to reject, which goes on to
 * ApprovalDocListBll.Instance. Wherever an action concerns the current user, the id comes from
 * SessionUtils.UserInfo, not from the request. Bad input gives Json(false) for writes and a null
 * result for reads.
 */
using CSR.Common;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;
using GalbeNex.Web.Bll;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using System;
using System.Collections.Generic;

namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class ApprovalDocListController : BaseController
    {
        /// <summary>
        /// 获取待审批文件列表
        /// </summary>
        /// <returns></returns>
        public JsonResult GetPrintApprovalDoc()
        {
            PrintDocumentSearchInfo model = ModelState.Get<PrintDocumentSearchInfo>();
            if (model == null)
            {
                return null;
            }
            // A status of 0 means no filter was chosen, so it defaults to
            // ApprovalStatus.Approvaling and the list shows pending documents unless the client
            // asks for another status.
            if (model.ApprovalStatus == 0)
            {
                model.ApprovalStatus = (int)ApprovalStatus.Approvaling;
            }
            // Narrows the search to documents for the session user.
            // AuditManageController.GetPrintDocuments calls the same business method without
            // setting this field.
            model.ApprovalUserId = SessionUtils.UserInfo.Id;
            PageData<PrintDocumentInfo> data = AuditManageBll.GetPrintDocuments(model);
            if (data != null)
            {
                return Json(data);
            }
            return null;
        }

        /// <summary>
        /// 审批1回文档,通过
        /// </summary>
        /// <returns></returns>
        public JsonResult ApprovesDoc()
        {
            int did = 0;
            // TryParse leaves did at 0 when dID is missing or not numeric, so the did < 1 check
            // also rejects those. For example, dID=abc gives 0 and returns false.
            Int32.TryParse(Request["dID"], out did);
            if (did < 1)
            {
                return Json(false);
            }
            List<int> ids = new List<int> { did };
            // 2 selects approval; RejectsDoc and RejectsDocs pass 3 for the same list shape.
            return Json(ApprovesOrRejects(ids, 2));
        }

        /// <summary>
        /// 审批1回文档，拒绝
        /// </summary>
        /// <returns></returns>
        public JsonResult RejectsDoc()
        {
            int did = 0;
            Int32.TryParse(Request["dID"], out did);
            if (did < 1)
            {
                return Json(false);
            }
            List<int> ids = new List<int> { did };
            return Json(ApprovesOrRejects(ids, 3));
        }

        /// <summary>
        /// 批量审批文档，通过
        /// </summary>
        /// <returns></returns>
        public JsonResult ApprovesDocs()
        {
            // ids is a JSON array such as [3,7]. An empty array passes the null check and is still
            // forwarded.
            List<int> ids = JsonUtils.Deserialize<List<int>>(Request["ids"]);
            if (ids == null)
            {
                return Json(false);
            }
            return Json(ApprovesOrRejects(ids, 2));
        }

        /// <summary>
        /// 批量审批文档、拒绝
        /// </summary>
        /// <returns></returns>
        public JsonResult RejectsDocs()
        {
            List<int> ids = JsonUtils.Deserialize<List<int>>(Request["ids"]);
            if (ids == null)
            {
                return Json(false);
            }
            return Json(ApprovesOrRejects(ids, 3));
        }

        /// <summary>
        /// 批量审批、拒绝文档
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool ApprovesOrRejects(List<int> ids, int type)
        {
            // Passes ids and type through unchanged; the callers in this controller use 2 for
            // approval and 3 for rejection.
            return ApprovalDocListBll.Instance.ApprovesOrRejects(ids, type);
        }

        /// <summary>
        /// 获取审批授权操作日志
        /// </summary>
        /// <returns></returns>
        public JsonResult GetDelegateLogPageList()
        {
            // Paging comes from the bound model, but the user whose delegation log is read always
            // comes from the session.
            PageParameter pageIndex = ModelState.Get<PageParameter>();
            int uID = SessionUtils.UserInfo.Id;
            if (pageIndex == null)
            {
                return null;
            }
            PageData<ApprovalDelegateLogInfo> data = ApprovalDocListBll.Instance.GetDelegateLogPageList(pageIndex, uID);
            if (data != null)
            {
                return Json(data);
            }
            return null;
        }

        /// <summary>
        /// 查询授权操作人
        /// </summary>
        /// <returns></returns>
        public JsonResult GetDelegateUser()
        {
            int uID = SessionUtils.UserInfo.Id;
            var data = new ApprovalDelegateInfo();
            // The new instance on the line above is replaced here, so a null from the business
            // layer still leads to a null result.
            data = ApprovalDocListBll.Instance.GetDelegateUser(uID);
            if (data != null)
            {
                return Json(data);
            }
            return null;
        }

        /// <summary>
        /// 增加授权
        /// </summary>
        /// <returns></returns>
        public JsonResult AddDelegateUser()
        {
            ApprovalDelegateInfo info = JsonUtils.Deserialize<ApprovalDelegateInfo>(Request["Key"]);
            if (info == null)
            {
                return Json(false);
            }
            // Both date strings must be non-empty; their format is not checked here and is left to
            // the business layer.
            if (string.IsNullOrEmpty(info.BeginDate) || string.IsNullOrEmpty(info.EndDate))
            {
                return Json(false);
            }
            // The delegation is always created for the session user, replacing any UserId in the
            // payload.
            info.UserId = SessionUtils.UserInfo.Id;
            return Json(ApprovalDocListBll.Instance.AddDelegateUser(info));
        }

        /// <summary>
        /// 解除授权
        /// </summary>
        /// <returns></returns>
        public JsonResult DeleteDelegateUser()
        {
            // Takes no request input; the delegation removed is always the session user's.
            return Json(ApprovalDocListBll.Instance.DeleteDelegateUser(SessionUtils.UserInfo.Id));
        }

        /// <summary>
        /// 获取审批设置
        /// </summary>
        /// <returns></returns>
        public JsonResult GetApprovalConfig()
        {
            var result = ApprovalDocListBll.Instance.GetApprovalConfig();
            if (result != null)
            {
                return Json(result);
            }
            return null;
        }

        /// <summary>
        /// 保存审批设置
        /// </summary>
        /// <returns></returns>
        public JsonResult SetApprovalConfig()
        {
            // Unlike the other Key payloads, this one is URL-decoded before it is deserialized.
            ApprovalConfigInfo configModel = JsonUtils.Deserialize<ApprovalConfigInfo>(Server.UrlDecode(Request["Key"]));
            if (configModel == null)
            {
                return Json(false);
            }
            configModel.OperationUserId = SessionUtils.UserInfo.Id;
            return Json(ApprovalDocListBll.Instance.SetApprovalConfig(configModel));
        }
    }
}
