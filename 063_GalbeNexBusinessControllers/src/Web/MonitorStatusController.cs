/*
 * A single endpoint that returns monitor status data from MonitorStatusBll.GetList; it takes no
 * input and answers Error() only when that call returns null.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 监视器适配
    /// </summary>
    [Auth(ServiceType.Web)]
    public class MonitorStatusController : EncryptController
    {
        /// <summary>
        /// 获取
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetList()
        {
            var page = MonitorStatusBll.Instance.GetList();
            if (page != null)
            {
                return OK(page);
            }
            return Error();
        }
    }
}
