/*
 * Serves a JavaScript localization file chosen from the session language. One action returns the
 * site's own strings and the other returns the EasyUI locale. Both resolve the path against the
 * site root with Server.MapPath and return it through File.
 */
using System.Web;
using CSR.Web.Mvc;
using System.IO;
using GalbeNex.Web.Controllers;
using GalbeNex.Web.Common;
using GalbeNex.Web.Bll;
using CSR.Logs;
using GalbeNex.Web.ViewModels;
using GalbeNex.Business.DTO;
using CSR.Common;
using System.Web.SessionState;
using GalbeNex.Business.Enums;

namespace GalbeNex.Web.Controllers
{
    public class ResourcesController : BaseController
    {
        /// <summary>
        /// 获取语言包
        /// </summary>
        /// <returns></returns>
        public ActionResult GetLanguageJs()
        {
            var lang = SessionUtils.Language;
            var path = "";
            // Only the exact codes "zh", "en" and "zh-tw" select their own file. Any other value,
            // including null or "EN", falls to the default branch and gets the Chinese file, so a
            // path is always set.
            switch (lang)
            {
                case "zh":
                    path = Path.Combine(Server.MapPath("/"), "js\\language\\zh.js");
                    break;
                case "en":
                    path = Path.Combine(Server.MapPath("/"), "js\\language\\en.js");
                    break;
                case "zh-tw":
                    path = Path.Combine(Server.MapPath("/"), "js\\language\\zh-tw.js");
                    break;
                default:
                    path = Path.Combine(Server.MapPath("/"), "js\\language\\zh.js");
                    break;
            }

            return File(path);
        }

        /// <summary>
        /// 获取EasyUi使用的语言包
        /// </summary>
        /// <returns></returns>
        public ActionResult GetEasyUiLanguageJs()
        {
            var lang = SessionUtils.Language;
            var path = "";
            // The language codes match GetLanguageJs, but EasyUI names its files with underscores
            // and upper-case regions, so "zh-tw" maps to easyui-lang-zh_TW.js. Unknown codes again
            // fall back to zh_CN.
            switch (lang)
            {
                case "zh":
                    path = Path.Combine(Server.MapPath("/"), "jquery-easyui-1.5\\locale\\easyui-lang-zh_CN.js");
                    break;
                case "en":
                    path = Path.Combine(Server.MapPath("/"), "jquery-easyui-1.5\\locale\\easyui-lang-en.js");
                    break;
                case "zh-tw":
                    path = Path.Combine(Server.MapPath("/"), "jquery-easyui-1.5\\locale\\easyui-lang-zh_TW.js");
                    break;
                default:
                    path = Path.Combine(Server.MapPath("/"), "jquery-easyui-1.5\\locale\\easyui-lang-zh_CN.js");
                    break;
            }

            return File(path);
        }
    }
}
