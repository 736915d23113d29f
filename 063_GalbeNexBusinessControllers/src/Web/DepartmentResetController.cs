/*
 * Department reset endpoints for the web service type, shaped like the department limits
 * controller. They use the same DepartmentAmountPageParamModel and
 * BatchDepartmentAmountUpdateModel payloads and DepartLimitsModel pages, but every call goes to
 * DepartmentResetBll.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 部门额度罚金
    /// </summary>
    [Auth(ServiceType.Web)]
    public class DepartmentResetController : EncryptController
    {
        /// <summary>
        /// 获取部门罚金分页列表
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPageList()
        {
            DepartmentAmountPageParamModel param = GetData<DepartmentAmountPageParamModel>();
            if (param != null && ModelState.IsValid(param))
            {
                PageDataModel<DepartLimitsModel> result = DepartmentResetBll.Instance.GetPageList(param);
                // A null page from the Bll becomes Error instead of OK with empty data.
                if (result != null)
                {
                    return OK(result);
                }
            }
            return Error();
        }

        /// <summary>
        /// 批量设置部门罚金
        /// </summary>
        /// <returns>操作结果</returns>
        [HttpPost]
        public ActionResult BatchAddOrUpdate()
        {
            BatchDepartmentAmountUpdateModel param = GetData<BatchDepartmentAmountUpdateModel>();
            if (param != null && ModelState.IsValid(param))
            {
                bool result = DepartmentResetBll.Instance.BatchAddOrUpdate(param);
                // The single boolean from the batch call is returned as OK data whether it is true
                // or false.
                return OK(result);
            }
            return Error();
        }
    }
}
