/*
 * A single paged query of printer monitor states: the parameter model from GetData must be
 * non-null and pass ModelState.IsValid before PrinterMonitorStatusBll.GetPageList runs, otherwise
 * Error() is returned.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 打印机监视状态
    /// </summary>
    [Auth(ServiceType.Web)]
    public class PrinterMonitorStatusController : EncryptController
    {
        /// <summary>
        /// 分页查询打印机监视状态
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPageList()
        {
            var param = GetData<PrinterStatusPageParamModel>();

            if (param != null && ModelState.IsValid(param))
            {
                var page = PrinterMonitorStatusBll.Instance.GetPageList(param);

                return OK(page);
            }

            return Error();
        }
    }
}
