/*
 * Exposes user quota accounts as JSON: listing current quotas, batch-updating them and paging
 * their history. Each action hands its input to AmountBll and returns the result.
 */
using CSR.Common;
using CSR.Logs;
using CSR.Web.Mvc;
using GalbeNex.Web.Bll;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class AmountController : BaseController
    {
        /// <summary>
        /// 获取用户额度账户
        /// </summary>
        /// <returns></returns>
        public JsonResult GetUserMoneys()
        {
            var model = ModelState.Get<UserMoneyParam>();
            if (model == null)
            {
                return null;
            }
            PageData<UserMoneyInfo> data = AmountBll.GetUserMoneys(model);
            if (data != null)
            {
                return Json(data);
            }
            return null;
        }

        /// <summary>
        /// 批量修改用户额度
        /// </summary>
        /// <returns></returns>
        public JsonResult BatchUpdateUserMoney()
        {
            // The batch payload arrives as a JSON string in the Key field rather than through
            // model binding. A payload that deserializes to null returns a null result.
            var model = JsonUtils.Deserialize<UserMoneyUpdate>(Request["Key"]);
            if (model == null)
            {
                return null;
            }
            // The session user is stamped as the operator, replacing any OperationUserId the
            // client put in the payload.
            model.OperationUserId = SessionUtils.UserInfo.Id;
            return Json(AmountBll.BatchUpdateUserMoney(model));
        }

        /// <summary>
        /// 获取额度历史记录
        /// </summary>
        /// <returns></returns>
        public JsonResult GetUserMoneyPage()
        {
            var model = ModelState.Get<UserMoneyParam>();
            if (model == null)
            {
                return null;
            }
            // Unlike GetUserMoneys, a null page from the business layer is still passed to Json
            // instead of returning null.
            PageData<UserMoneyLog> data = AmountBll.GetUserMoneyPage(model);
            return Json(data);
        }
    }
}
