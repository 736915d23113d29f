/*
 * Serves the print and copy settings screen through SecretManageBll: it reads the global print
 * sets, reads the settings for one positive tID, and saves settings posted as JSON.
 */
using CSR.Web.Mvc;
using GalbeNex.Web.Bll;
using GalbeNex.Web.ViewModels;
using CSR.Common;
using System;

namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class SecretManageController : BaseController
    {
        /// <summary>
        /// 获取打印复印设置 For TORTALIN 1001 复印、打印设置
        /// </summary>
        /// <returns></returns>
        public JsonResult GetPrintSets()
        {
            var result = SecretManageBll.GetPrintSets();

            if (result != null)
            {
                return Json(result);
            }

            return null;
        }

        /// <summary>
        /// 查询设备设置
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// 2019年10月21日 for 3883
        /// </remarks>
        public JsonResult GetMonSettings()
        {
            int tID = 0;
            // A tID that is zero, negative, missing or non-numeric ends with an empty response.
            int.TryParse(Request["tID"], out tID);
            if (tID <= 0)
            {
                return null;
            }
            var result = SecretManageBll.GetMonSettings(tID);

            if (result != null)
            {
                return Json(result);
            }

            return null;
        }

        /// <summary>
        /// 更新设置
        /// </summary>
        /// <returns></returns>
        public JsonResult UpdateSeting()
        {
            string Key = Request["Key"];
            // An empty or absent "Key" returns nothing; otherwise the JSON is deserialized into
            // PrintCopySetInfo and the business result is returned as-is.
            if (String.IsNullOrEmpty(Key))
            {
                return null;
            }

            var result = SecretManageBll.UpdateSeting(JsonUtils.Deserialize<PrintCopySetInfo>(Key));

            return Json(result);
        }
    }
}
