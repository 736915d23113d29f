/*
 * Approval endpoints for the web service type. Each action reads an encrypted payload through
 * GetData and replies with the OK or Error envelope. The class-level Auth check applies to every
 * action, and AddDelegateUser also requires the License check. Delegate users are addressed by a
 * bare integer user id, while Submit applies one decision to a batch of documents.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 签核
    /// </summary>
    [Auth(ServiceType.Web)]
    public class ApprovalController : EncryptController
    {
        /// <summary>
        /// 获取签单代理人
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetDelegateUser()
        {
            // The payload is just a JSON number; an empty body gives 0, and any value of 0 or
            // below ends in Error.
            int userId = GetData<int>();
            if (userId > 0)
            {
                ApprovalDelegateModel model = ApprovalBll.Instance.GetDelegateUser(userId);
                return OK(model);
            }
            return Error();
        }

        /// <summary>
        /// 添加签单代理人
        /// </summary>
        /// <returns></returns>
        [HttpPost, License]
        public ActionResult AddDelegateUser()
        {
            ApprovalDelegateModel model = GetData<ApprovalDelegateModel>();
            if (ModelState.IsValid(model))
            {
                ApprovalBll.Instance.AddDelegateUser(model);
                return OK(true);
            }
            return Error();
        }

        /// <summary>
        /// 删除签单代理人
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult DeleteDelegateUser()
        {
            int userId = GetData<int>();
            if (userId > 0)
            {
                ApprovalBll.Instance.DeleteDelegateUser(userId);
                return OK(true);
            }
            return Error();
        }

        /// <summary>
        /// 获取签单代理人日志列表
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetDelegateLogPageList()
        {
            // A null model from an empty payload is the only rejection; the paging values are
            // passed to the Bll as received.
            ApprovalDelegateLogPageParamModel model = GetData<ApprovalDelegateLogPageParamModel>();
            if (model != null)
            {
                PageDataModel<ApprovalDelegateLogModel> result = ApprovalBll.Instance.GetDelegateLogPageList(model);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 提交签单
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Submit()
        {
            ApprovalDocument model = GetData<ApprovalDocument>();
            // Requires a valid model with at least one document id, and only the reject or pass
            // status is accepted; any other status falls through to Error.
            if (model != null && ModelState.IsValid(model) && model.DocIdList != null && model.DocIdList.Count > 0)
            {
                if (model.Status == ApprovalStatus.ApprovalReject.GetValue() || model.Status == ApprovalStatus.ApprovalPass.GetValue())
                {
                    ApprovalBll.Instance.Submit(model);
                    return OK(true);
                }
            }
            return Error();
        }
    }
}
