/*
 * Returns the web module list for a requested language, read from WebModuleBll.
 */
using System;
using System.Collections.Generic;
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    [Auth(ServiceType.Web)]
    public class WebModuleController : EncryptController
    {
        /// <summary>
        /// 模块列表
        /// </summary>
        [HttpPost]
        public ActionResult GetList()
        {
            string language = GetData<string>();
            // A null or empty payload falls back to "zh". The value is lowercased before the
            // lookup, so "ZH" and "zh" fetch the same list; a whitespace-only string is not
            // replaced.
            if (string.IsNullOrEmpty(language))
                language = "zh";
            List<WebModuleInfoModel> list = WebModuleBll.Instance.GetList(language.ToLower());
            if (list != null)
            {
                return OK(list);
            }
            else
            {
                return Error();
            }
        }

    }
}
