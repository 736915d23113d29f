/*
 * Reads and updates department quota and permission settings in two sets: the department's own
 * settings and those a parent department has already reset. Each action passes a bound search
 * model or a JSON Key payload to DepartLimitedBll.Instance.
 */
using CSR.Common;
using CSR.Web.Mvc;
using GalbeNex.Web.Bll;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class DepartLimitedController : BaseController
    {
        /// <summary>
        /// 获取本部门额度权限设置 数据
        /// </summary>
        /// <returns></returns>
        public JsonResult GetDepartLimitsPageData()
        {
            var model = ModelState.Get<VMDepartLimitSearchParam>();
            // A missing search model gives a null result here.
            if (model == null)
            {
                return null;
            }
            var data = DepartLimitedBll.Instance.GetDepartLimitsPageData(model);
            if (data != null)
            {
                return Json(data);
            }
            return null;
        }

        /// <summary>
        /// 获取已被上级部门重置过的额度权限设置 数据
        /// </summary>
        public JsonResult GetDepartResetPageData()
        {
            var model = ModelState.Get<VMDepartLimitSearchParam>();
            var data = DepartLimitedBll.Instance.GetDepartResetPageData(model);
            return Json(data);
        }

        /// <summary>
        /// 本部门额度权限设置
        /// </summary>
        /// <returns></returns>
        public JsonResult UpdateDepartLimits()
        {
            // An empty Key returns false without calling the business layer. No operator id is set
            // before the update.
            if (!string.IsNullOrEmpty(Request["Key"]))
            {
                var data = JsonUtils.Deserialize<VMLimitAuthUpdateParam>(Request["Key"]);
                var success = DepartLimitedBll.Instance.UpdateDepartLimits(data);
                return Json(success);
            }
            return Json(false);
        }

        /// <summary>
        /// 已被上级部门重置过的额度权限设置
        /// </summary>
        /// <returns></returns>
        public JsonResult UpdateDepartReset()
        {
            if (!string.IsNullOrEmpty(Request["Key"]))
            {
                // Uses the same payload type as UpdateDepartLimits but sends it to the
                // reset-specific update.
                var updateData = JsonUtils.Deserialize<VMLimitAuthUpdateParam>(Request["Key"]);
                var success = DepartLimitedBll.Instance.UpdateDepartReset(updateData);
                return Json(success);
            }
            return Json(false);
        }
    }
}
