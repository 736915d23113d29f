/*
 * Feeds the audit screen with JSON: paged print-document searches, full-text searches and the
 * option lists for its filter drop-downs. Both searches pass the bound model straight to
 * AuditManageBll. They return a null result when the model or the result is missing. GetDropBox
 * turns four enums into localized options and shows each enum's none member with the language's
 * all label.
 */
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
    public class AuditManageController : BaseController
    {
        /// <summary>
        /// 获取打印文件
        /// </summary>
        /// <returns>json</returns>
        public JsonResult GetPrintDocuments()
        {
            PrintDocumentSearchInfo model = ModelState.Get<PrintDocumentSearchInfo>();
            if (model == null)
            {
                return null;
            }
            PageData<PrintDocumentInfo> data = AuditManageBll.GetPrintDocuments(model);
            if (data != null)
            {
                return Json(data);
            }
            return null;
        }

        /// <summary>
        /// 获取下拉框数据
        /// </summary>
        /// <returns></returns>
        public JsonResult GetDropBox()
        {
            string lan = SessionUtils.Language;
            // Only en switches the all label to ALL; zh, zh-tw and unknown languages keep the
            // Chinese default.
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
            // Document status is sent as a dictionary keyed by the GetValue string, not as a
            // VMOption list like the other three. Two members with the same GetValue would make
            // ToDictionary throw.
            var documentStatus = Enum.GetValues(typeof(DocumentStatus)).Cast<object>()
                .ToDictionary(item => ((DocumentStatus) item).GetValue().ToString(),
                    item => item.ToString().ToLower() == "none" ? valueAll : ((DocumentStatus) item).GetText(lan));
            // The job-type member named fax (in any case) is left out of the options.
            var jobTypes =
                Enum.GetValues(typeof(JobType))
                    .Cast<object>()
                    .Where(item => item.ToString().ToLower() != "fax")
                    .Select(
                        item => new VMOption
                        {
                            Value = ((JobType)item).GetValue().ToString(),
                            Text = (item.ToString().ToLower() == "none") ? valueAll : ((JobType)item).GetText(lan)
                        })
                    .ToList();
            var colorTypes =
                Enum.GetValues(typeof(ColorType)).Cast<object>().Select(
                    item => new VMOption
                    {
                        Value = ((ColorType)item).GetValue().ToString(),
                        Text = (item.ToString().ToLower() == "none") ? valueAll : ((ColorType)item).GetText(lan)
                    })
                    .ToList();
            // Casts straight to SimpleDuplexType so the filter compares enum values. The Simple
            // member is excluded from the options.
            var simpleDuplexTypes =
                Enum.GetValues(typeof(SimpleDuplexType))
                    .Cast<SimpleDuplexType>()
                    .Where(item => item != SimpleDuplexType.Simple)
                    .Select(
                        item => new VMOption
                        {
                            Value = item.GetValue().ToString(),
                            Text = (item.ToString().ToLower() == "none") ? valueAll : item.GetText(lan)
                        })
                    .ToList();
            // The JSON keys keep these exact names: jobTypes and documentStatus in lower camel
            // case, ColorTypes and SimpleDuplexTypes capitalized.
            return Json(new { jobTypes = jobTypes, documentStatus = documentStatus, ColorTypes = colorTypes, SimpleDuplexTypes = simpleDuplexTypes });
        }

        /// <summary>
        /// 全文搜索
        /// </summary>
        /// <returns></returns>
        public JsonResult GetFullTextSearch()
        {
            FullTexSearch model = ModelState.Get<FullTexSearch>();
            if (model == null)
            {
                return null;
            }
            PageData<PrintDocumentInfo> data = AuditManageBll.GetFullTextSearch(model);
            if (data != null)
            {
                return Json(data);
            }
            return null;
        }
    }
}
