/*
 * Serves the operation-log screen as JSON. GetOperationLogs reads paged search criteria from the
 * request and hands them to ActionLogBll. GetDropList builds the options for the log-type filter,
 * using the session language for the labels.
 */
using CSR.Common;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;
using GalbeNex.Web.Bll;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using System;
using System.Linq;

namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class ActionLogController : BaseController
    {
        /// <summary>
        /// 操作日志查询
        /// </summary>
        /// <returns></returns>
        public JsonResult GetOperationLogs()
        {
            // A null model gives a null JsonResult rather than an error envelope. The same happens
            // when the business layer returns no page.
            var model = ModelState.Get<OperationLogSearch>();
            if (model == null)
            {
                return null;
            }
            PageData<OperationLogInfo> pagedata = ActionLogBll.GetOperationLogs(model);
            if (pagedata != null)
            {
                return Json(pagedata);
            }
            return null;
        }

        public JsonResult GetDropList()
        {
            string lan = SessionUtils.Language;
            // The Chinese label is the default, so zh, zh-tw and any unknown language keep it;
            // only en switches to ALL.
            string valueAll = "全部";
            switch (lan)
            {
                case "zh":
                    valueAll = "全部";
                    break;
                case "en":
                    valueAll = "ALL";
                    break;
                case "zh-tw":
                    valueAll = "全部";
                    break;
                default:
                    break;
            }
            // Each OperationLogType value becomes an option. Value is the member's GetValue and
            // Text is its GetText for the language. The member named none (compared in lower case)
            // is shown with the all-types label instead.
            var OperationLogTypes =
                Enum.GetValues(typeof(Business.Enums.OperationLogType)).Cast<object>().Select(
                    item => new VMOption
                    {
                        Value = ((Business.Enums.OperationLogType)item).GetValue().ToString(),
                        Text = (item.ToString().ToLower() == "none") ? valueAll : ((Business.Enums.OperationLogType)item).GetText(lan)
                    })
                    .ToList();

            return Json(new { OperationLogTypes = OperationLogTypes });
        }
    }
}
