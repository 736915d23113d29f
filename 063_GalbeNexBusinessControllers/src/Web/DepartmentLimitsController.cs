/*
 * Department limit endpoints for the web service type: a paged list and a batch add-or-update.
 * Both require a non-null, ModelState-valid parameter model and delegate to DepartmentLimitsBll.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 部门额度
    /// </summary>
    [Auth(ServiceType.Web)]
    public class DepartmentLimitsController : EncryptController
    {
        /// <summary>
        /// 获取部门额度列表
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPageList()
        {
            DepartmentAmountPageParamModel param = GetData<DepartmentAmountPageParamModel>();
            if (param != null && ModelState.IsValid(param))
            {
                PageDataModel<DepartLimitsModel> result = DepartmentLimitsBll.Instance.GetPageList(param);
                // A null page from the Bll is reported as Error rather than as OK with empty data.
                if (result != null)
                {
                    return OK(result);
                }
            }
            return Error();
        }

        /// <summary>
        /// 批量设置部门额度
        /// </summary>
        /// <returns>操作结果</returns>
        [HttpPost]
        public ActionResult BatchAddOrUpdate()
        {
            BatchDepartmentAmountUpdateModel param = GetData<BatchDepartmentAmountUpdateModel>();
            if (param != null && ModelState.IsValid(param))
            {
                // The whole batch yields one boolean, returned as OK data whether it is true or
                // false.
                bool result = DepartmentLimitsBll.Instance.BatchAddOrUpdate(param);
                return OK(result);
            }
            return Error();
        }
    }
}
